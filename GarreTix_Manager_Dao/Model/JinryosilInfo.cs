/*
 * Treatment-room settings with their category groups. Lists start empty, and DeepCopy copies the
 * whole graph through a JSON round trip, so an edited copy leaves the original untouched.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace GarreTix_Manager_Dao.Model
{
    /// <summary>
    /// 진료실 설정
    /// </summary>
    public class JinryosilInfo
    {
        public string PCID { get; set; }

        public string JinryosilName { get; set; }

        public bool IsUse { get; set; }

        public bool IsCategoryUse { get; set; }

        public bool IsNoticeUse { get; set; }

        public bool IsPauseUse { get; set; }

        public string NoticeContent { get; set; } = "";

        /// <summary>
        /// Unlike Category.CategoryList, a null assigned here stays null.
        /// </summary>
        public List<Category> Categorys { get; set; } = new List<Category>();

        public List<string> QuestionnaireKeys { get; set; } = new List<string>();

        public string ReceptionStartTime { get; set; }

        public string ReceptionEndTime { get; set; }

        public string PauseContent { get; set; } = "";

        public JinryosilInfo DeepCopy()
        {
            return JsonConvert.DeserializeObject<JinryosilInfo>(JsonConvert.SerializeObject(this));
        }
    }

    /// <summary>
    /// 진료항목 분류
    /// </summary>
    public class Category
    {
        public string CategoryName { get; set; }

        private List<string> _categoryList = new List<string>();

        public List<string> CategoryList
        {
            get { return _categoryList; }
            // Null becomes an empty list, so a category always has a list to add to.
            set { _categoryList = value ?? new List<string>(); }
        }

        public bool isUse { get; set; }

        public bool CategoryUserSort { get; set; }
    }
}
