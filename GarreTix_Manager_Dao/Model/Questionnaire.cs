using System.Collections.Generic;
using Newtonsoft.Json;

namespace GarreTix_Manager_Dao.Model
{
    /// <summary>
    /// 사전문진
    /// </summary>
    public class Questionnaire
    {
        public string PKID { get; set; }

        public string Title { get; set; } = "";

        /// <summary>
        /// 감염병 선별 문진(삭제 불가)
        /// </summary>
        public bool IsCorona { get; set; }

        public Questionnaire DeepCopy()
        {
            return JsonConvert.DeserializeObject<Questionnaire>(JsonConvert.SerializeObject(this));
        }
    }

    /// <summary>
    /// 문진의 질문 하나와 그 답변 항목
    /// </summary>
    public class QuestionBundle
    {
        /// <summary>
        /// 문진(Questionnaire)의 PKID
        /// </summary>
        public string PKID { get; set; }

        public int QuestionNo { get; set; }

        public string Question { get; set; } = "";

        public List<string> Answers { get; set; } = new List<string>();
    }

    public class UserInfo
    {
        public string userid { get; set; }

        public string password { get; set; }
    }
}
