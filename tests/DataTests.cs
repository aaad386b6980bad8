/*
 * Checks the data layer against a live PostgreSQL database. Each test reloads Schema.sql through
 * TestDb.Reset, drives the setting, room, screen, questionnaire and user services, and then reads
 * their rows back. Test parallelization is switched off for the assembly because every test shares
 * one database, and one test rewrites the process-wide connection string.
 */
using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using GarreTix_Manager_Business.DI;
using GarreTix_Manager_Business.Service;
using GarreTix_Manager_Business.Util;
using GarreTix_Manager_Common.CommonType;
using GarreTix_Manager_Dao.Model;
using GarreTix_Manager_Dao.Service;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public static class TestDb
    {
        /// <summary>
        /// Loads the schema and its seed again, so each test starts from what an installed clinic has.
        /// </summary>
        public static void Reset()
        {
            // Open is static and does not use the type argument, so any one serves here.
            // Schema.sql is read from the output folder and run as a single command.
            using (var connection = JsonTable<object>.Open())
            using (var command = new NpgsqlCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schema.sql")), connection))
            {
                command.ExecuteNonQuery();
            }
        }
    }

    public class DataTests
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so this constructor resets the database
        /// before each test in this class.
        /// </summary>
        public DataTests()
        {
            TestDb.Reset();
        }

        [Fact]
        public void Merges_insert_then_update_and_are_read_back()
        {
            var settings = new SettingService();
            var setting = settings.GetSettingService();
            // Once ReceiptPayment is removed, the stored list is expected to hold only
            // ReceiptDetail.
            setting.Payment.DocumentTypes.Remove(DocumentType.ReceiptPayment);
            setting.Reception.Subjects.Add("정형외과");
            Assert.Equal(1, settings.MergeSetting(setting));
            var stored = settings.GetSettingService();
            Assert.Equal(DocumentType.ReceiptDetail, Assert.Single(stored.Payment.DocumentTypes));
            Assert.Contains("정형외과", stored.Reception.Subjects);

            var rooms = new JinryosilInfoService();
            var room = new JinryosilInfo { PCID = "PC09", JinryosilName = "새 진료실" };
            // Both merges of PC09 are expected to report one row: the first inserts the row and
            // the second updates it in place.
            Assert.Equal(1, rooms.MergeJinryosilInfoService(room));
            room.JinryosilName = "바뀐 진료실";
            Assert.Equal(1, rooms.MergeJinryosilInfoService(room));
            Assert.Equal("바뀐 진료실", rooms.GetJinryosilInfoListService().Find(x => x.PCID == "PC09").JinryosilName);
            // Four rows in all means the seeded rooms plus PC09, so the second merge did not add a
            // duplicate.
            Assert.Equal(4, rooms.GetJinryosilInfoListService().Count);
        }

        [Fact]
        public void New_screens_and_questionnaires_get_keys_and_deletes_remove()
        {
            var homes = new HomeSettingService();
            var home = new HomeSetting { KioskName = "키오스크 이름2" };
            // The merge writes the new key back into the object, and the first key handed out
            // after the seed is expected to be 2.
            Assert.Equal(1, homes.MergeHomeSettingService(home));
            Assert.Equal("2", home.KioskID);
            home.KioskName = "대기실";
            homes.MergeHomeSettingService(home);
            Assert.Equal("대기실", homes.GetHomeSettingListService().Find(x => x.KioskID == "2").KioskName);
            // Deleting screen 2 leaves only the seeded screen.
            Assert.Equal(1, homes.DeleteHomeSettingService(home));
            Assert.Single(homes.GetHomeSettingListService());

            var questionnaires = new QuestionnaireService();
            var questionnaire = new Questionnaire { Title = "수면 문진" };
            Assert.Equal(1, questionnaires.MergeQuestionnaireService(questionnaire));
            // Questionnaire keys come from their own sequence, which is expected to yield 4 here.
            Assert.Equal("4", questionnaire.PKID);

            var bundles = new QuestionBundleService();
            bundles.MergeQuestionBundleService(new QuestionBundle { PKID = "4", QuestionNo = 1, Question = "잠은 잘 주무시나요?" });
            bundles.MergeQuestionBundleService(new QuestionBundle { PKID = "4", QuestionNo = 2, Question = "코를 고시나요?" });
            Assert.Equal(2, bundles.GetQuestionBundleListService().FindAll(x => x.PKID == "4").Count);
            // Deleting by a bundle with PKID 4 removes every question under that key, two here. A
            // null argument deletes nothing and returns 0, and the two rows left are the ones not
            // under key 4.
            Assert.Equal(2, bundles.DeleteQuestionBundleService(new QuestionBundle { PKID = "4" }));
            Assert.Equal(0, bundles.DeleteQuestionBundleService(null));
            Assert.Equal(2, bundles.GetQuestionBundleListService().Count);

            Assert.Equal(1, questionnaires.DeleteQuestionnaireService(questionnaire));
            Assert.DoesNotContain(questionnaires.GetQuestionnaireListService(), x => x.PKID == "4");
        }

        [Fact]
        public void Home_setting_info_is_null_until_a_kiosk_shows_the_screen()
        {
            var service = new HomeSettingInfoService();
            // No kiosk row names screen 1 yet, so the lookup returns null.
            Assert.Null(service.GetHomeSettingInfo("1"));

            // A row is written straight into home_setting_info. The data parameter is plain text,
            // so the SQL casts it to jsonb.
            using (var connection = JsonTable<object>.Open())
            using (var command = new NpgsqlCommand("INSERT INTO home_setting_info VALUES (@key, @data::jsonb)", connection))
            {
                command.Parameters.AddWithValue("key", "KIOSK-A");
                command.Parameters.AddWithValue("data", "{\"DeviceID\": \"KIOSK-A\", \"KioskID\": \"1\"}");
                command.ExecuteNonQuery();
            }
            // The lookup matches the KioskID inside the JSON, not the row key KIOSK-A, so screen 2
            // still finds nothing.
            Assert.Equal("KIOSK-A", service.GetHomeSettingInfo("1").DeviceID);
            Assert.Null(service.GetHomeSettingInfo("2"));
        }

        [Fact]
        public void Seeded_user_is_found_and_db_alive_follows_the_connection()
        {
            // The seed must contain this admin user; the service comes from KernelFactory rather
            // than from a constructor.
            Assert.Contains(KernelFactory.GetInstance<IUserInfoDataService>().GetAll(), x => x.userid == "admin" && x.password == "1234");
            Assert.True(DbUtil.CheckDbAlive());

            var settings = ConfigurationManager.ConnectionStrings["GarreTixDb"];
            var original = settings.ConnectionString;
            // Loaded configuration elements are read-only through a private flag. The flag is
            // looked up under either field name and cleared so that ConnectionString can be
            // assigned.
            var readOnly = typeof(ConfigurationElement).GetField("readOnly", BindingFlags.Instance | BindingFlags.NonPublic)
                           ?? typeof(ConfigurationElement).GetField("_readOnly", BindingFlags.Instance | BindingFlags.NonPublic);
            readOnly.SetValue(settings, false);
            try
            {
                // With the port changed the connection fails, and CheckDbAlive must report false
                // rather than throw.
                settings.ConnectionString = original.Replace("Port=5432", "Port=1");
                Assert.False(DbUtil.CheckDbAlive());
            }
            finally
            {
                // The original string is restored in finally so that later tests, which share this
                // process-wide setting, connect again even when the assert fails.
                settings.ConnectionString = original;
            }
        }
    }
}
