-- GarreTix Manager 데이터베이스: 모델마다 키 컬럼(key)과 객체를 담은 jsonb 컬럼(data) 하나.
-- 시드는 병원 기록 시스템과 설치 프로그램이 넣어 두는 값을 대신합니다.
DROP TABLE IF EXISTS user_info, setting, jinryosil_info, home_setting, home_setting_info, questionnaire, question_bundle;
DROP SEQUENCE IF EXISTS home_setting_seq, questionnaire_seq;

CREATE TABLE user_info (key text PRIMARY KEY, data jsonb NOT NULL);
CREATE TABLE setting (key text PRIMARY KEY, data jsonb NOT NULL);
CREATE TABLE jinryosil_info (key text PRIMARY KEY, data jsonb NOT NULL);
CREATE TABLE home_setting (key text PRIMARY KEY, data jsonb NOT NULL);
CREATE TABLE home_setting_info (key text PRIMARY KEY, data jsonb NOT NULL);
CREATE TABLE questionnaire (key text PRIMARY KEY, data jsonb NOT NULL);
CREATE TABLE question_bundle (key text PRIMARY KEY, data jsonb NOT NULL);
CREATE SEQUENCE home_setting_seq START 2;
CREATE SEQUENCE questionnaire_seq START 4;

INSERT INTO user_info VALUES ('admin', '{"userid": "admin", "password": "1234"}');

INSERT INTO setting VALUES ('1', '{
  "Device": {"IsServiceUse": true, "IsVoiceUse": true, "PassWord": null},
  "Payment": {"IsUnPaidAble": true, "IsAdditionalActionUse": false, "IsVoucherUse": false, "IsInsuranceDocumentUse": true,
              "IsPaymentLimitUse": false, "IsPaymentTax": false, "IsPaymentMethodType": 0, "DocumentTypes": [0, 1]},
  "Reception": {"IsNewReceptionUse": true, "IsSubjectUse": false, "IsQuestionnaireUse": true, "IsTempReceptionUse": false,
                "IsPatientMemoUse": false, "IsSkipDirectSymptomInputUse": false, "IsNewReceptionAddressType": 1,
                "IsReceptionMethodType": 0, "Subjects": ["내과", "소아청소년과"]}}');

INSERT INTO jinryosil_info VALUES
('PC01', '{"PCID": "PC01", "JinryosilName": "내과 1진료실", "IsUse": true, "IsCategoryUse": true, "IsNoticeUse": false, "IsPauseUse": false,
  "NoticeContent": "", "QuestionnaireKeys": ["1"], "ReceptionStartTime": "09:00", "ReceptionEndTime": "18:00", "PauseContent": "",
  "Categorys": [{"CategoryName": "일반 질환", "CategoryList": ["감기", "두통"], "isUse": true, "CategoryUserSort": false},
                {"CategoryName": "검진", "CategoryList": ["건강검진"], "isUse": false, "CategoryUserSort": false}]}'),
('PC02', '{"PCID": "PC02", "JinryosilName": "소아과 진료실", "IsUse": true, "IsCategoryUse": false, "IsNoticeUse": false, "IsPauseUse": false,
  "NoticeContent": "", "QuestionnaireKeys": [], "ReceptionStartTime": "09:00", "ReceptionEndTime": "18:00", "PauseContent": "",
  "Categorys": [{"CategoryName": "일반 질환", "CategoryList": ["발열"], "isUse": true, "CategoryUserSort": false},
                {"CategoryName": "예방접종", "CategoryList": ["독감"], "isUse": true, "CategoryUserSort": false}]}'),
('PC03', '{"PCID": "PC03", "JinryosilName": "가정의학과", "IsUse": false, "IsCategoryUse": false, "IsNoticeUse": false, "IsPauseUse": false,
  "NoticeContent": "", "QuestionnaireKeys": [], "ReceptionStartTime": "09:00", "ReceptionEndTime": "13:00", "PauseContent": "",
  "Categorys": [{"CategoryName": "일반 질환", "CategoryList": [], "isUse": false, "CategoryUserSort": true}]}');

INSERT INTO home_setting VALUES ('1', '{"KioskID": "1", "KioskName": "키오스크 이름1", "IsReceptionUse": true, "IsPaymentUse": true,
  "IsNoticeUse": false, "IsAccessabilityUse": true, "NoticeTitle": "", "NoticeContent": "", "NoticeTextSize": 0, "Jinryosils": []}');

INSERT INTO questionnaire VALUES
('1', '{"PKID": "1", "Title": "감염병 선별 문진", "IsCorona": true}'),
('2', '{"PKID": "2", "Title": "초진 문진", "IsCorona": false}'),
('3', '{"PKID": "3", "Title": "예방접종 문진", "IsCorona": false}');

INSERT INTO question_bundle VALUES
('1/1', '{"PKID": "1", "QuestionNo": 1, "Question": "최근 2주 내 발열이 있었나요?", "Answers": ["예", "아니오"]}'),
('2/1', '{"PKID": "2", "QuestionNo": 1, "Question": "복용 중인 약이 있나요?", "Answers": ["예", "아니오"]}');
