/*
 * Thin services, each bound to one named table through ServiceBase, read rows with GetAll and
 * write with Merge under a key that each service builds itself. Settings live under a fixed key.
 * Home screens and questionnaires get a fresh key from NextKey when theirs is empty. Question
 * bundles use a composite key, and deleting by the questionnaire's PKID removes all of its
 * questions.
 */
using System.Collections.Generic;
using System.Linq;
using GarreTix_Manager_Business.Service.Base;
using GarreTix_Manager_Dao.Model;

namespace GarreTix_Manager_Business.Service
{
    public class SettingService : ServiceBase<Setting>
    {
        public SettingService() : base("setting") { }

        public Setting GetSettingService()
        {
            // With no row stored yet, callers get a fresh Setting with default values instead of
            // null.
            return _table.GetAll().FirstOrDefault() ?? new Setting();
        }

        public int MergeSetting(Setting setting)
        {
            // The fixed key keeps a single settings row, and each merge targets that same row.
            return _table.Merge("1", setting);
        }
    }

    public class JinryosilInfoService : ServiceBase<JinryosilInfo>
    {
        public JinryosilInfoService() : base("jinryosil_info") { }

        public List<JinryosilInfo> GetJinryosilInfoListService()
        {
            return _table.GetAll();
        }

        public int MergeJinryosilInfoService(JinryosilInfo info)
        {
            // Rows are keyed by PCID, so merging an info with an existing PCID targets that row.
            return _table.Merge(info.PCID, info);
        }
    }

    public class HomeSettingService : ServiceBase<HomeSetting>
    {
        public HomeSettingService() : base("home_setting") { }

        public List<HomeSetting> GetHomeSettingListService()
        {
            return _table.GetAll();
        }

        /// <summary>
        /// KioskID가 없는 화면은 새 KioskID로 추가합니다.
        /// </summary>
        public int MergeHomeSettingService(HomeSetting home)
        {
            if (string.IsNullOrEmpty(home.KioskID))
            {
                // The new key is written back into the passed object, so the caller sees it after
                // the merge.
                home.KioskID = _table.NextKey();
            }
            return _table.Merge(home.KioskID, home);
        }

        public int DeleteHomeSettingService(HomeSetting home)
        {
            // Matches on the row key, which is the same KioskID that Merge uses.
            return _table.Delete("key = @value", home.KioskID);
        }
    }

    /// <summary>
    /// 키오스크 기기가 기록한 화면 정보(이 프로그램은 읽기만 합니다)
    /// </summary>
    public class HomeSettingInfoService : ServiceBase<HomeSettingInfo>
    {
        public HomeSettingInfoService() : base("home_setting_info") { }

        public HomeSettingInfo GetHomeSettingInfo(string kioskID)
        {
            // Filters on the KioskID field inside the stored JSON data, where the PostgreSQL ->>
            // operator yields it as text. Returns null when no device has recorded that screen.
            return _table.GetAll("data->>'KioskID' = @value", kioskID).FirstOrDefault();
        }
    }

    public class QuestionnaireService : ServiceBase<Questionnaire>
    {
        public QuestionnaireService() : base("questionnaire") { }

        public List<Questionnaire> GetQuestionnaireListService()
        {
            return _table.GetAll();
        }

        /// <summary>
        /// PKID가 없는 문진은 새 PKID로 추가합니다.
        /// </summary>
        public int MergeQuestionnaireService(Questionnaire questionnaire)
        {
            if (string.IsNullOrEmpty(questionnaire.PKID))
            {
                questionnaire.PKID = _table.NextKey();
            }
            return _table.Merge(questionnaire.PKID, questionnaire);
        }

        public int DeleteQuestionnaireService(Questionnaire questionnaire)
        {
            return _table.Delete("key = @value", questionnaire.PKID);
        }
    }

    public class QuestionBundleService : ServiceBase<QuestionBundle>
    {
        public QuestionBundleService() : base("question_bundle") { }

        public List<QuestionBundle> GetQuestionBundleListService()
        {
            return _table.GetAll();
        }

        public int MergeQuestionBundleService(QuestionBundle bundle)
        {
            // Composite key: PKID "7" with QuestionNo 2 gives "7/2", so each question of a
            // questionnaire has its own row.
            return _table.Merge(bundle.PKID + "/" + bundle.QuestionNo, bundle);
        }

        /// <summary>
        /// 해당 문진의 질문을 모두 지웁니다. 질문이 없는 문진(null)은 지울 것이 없습니다.
        /// </summary>
        public int DeleteQuestionBundleService(QuestionBundle bundle)
        {
            // Filters on the PKID inside the data rather than on the row key, which removes every
            // question row of that questionnaire in one call.
            return bundle == null ? 0 : _table.Delete("data->>'PKID' = @value", bundle.PKID);
        }
    }
}
