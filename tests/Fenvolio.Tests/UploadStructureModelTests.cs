/*
 * Checks the upload structure's XML. For each info type the constructor prepares the matching
 * list, and an item added to it shows up after the narrator ID and Type, with no xsd namespace.
 * Dispose empties the list and drops it.
 */
using System.Collections;
using Fenvolio.Utils.Model;
using Xunit;

namespace Fenvolio.Tests
{
    public class UploadStructureModelTests
    {
        [Theory]
        [InlineData(UploadInfoType.INFOTYPE_FENVOLIO, "<FenvolioGenerated><Fenvolio QNID=\"q1\" Size=\"0\" Duration=\"0\" Voice=\"0\" Animation=\"0\" Saved=\"0\" /></FenvolioGenerated>")]
        [InlineData(UploadInfoType.INFOTYPE_QLIPBOARD_SESSION, "<ActiveNarratorSession><NarratorSession QNID=\"q1\" /></ActiveNarratorSession>")]
        [InlineData(UploadInfoType.INFOTYPE_QLIPBOARD_HISTORY, "<FenvolioHistoryList><FenvolioHistory QNID=\"q1\" /></FenvolioHistoryList>")]
        [InlineData(UploadInfoType.INFOTYPE_QLIPBOARD_SETTING, "<FenvolioSettings><FenvolioSetting QNID=\"q1\" /></FenvolioSettings>")]
        [InlineData(UploadInfoType.INFOTYPE_QLIPBOARD_INSTALL_TYPE, "<QlipBoardInstallTypeList><QlipBoardInstallType QNID=\"q1\" /></QlipBoardInstallTypeList>")]
        public void ToXmlWritesTheListOfItsTypeWithoutDeclaration(UploadInfoType infoType, string list)
        {
            // The info type passed here decides which list is ready to take items.
            FenvolioUploadStructure upload = new FenvolioUploadStructure(infoType);
            upload.QN_ID = "N1";
            // The property returns the list the structure will serialize, so adding to it is
            // enough.
            ArrayList items = ListOf(upload, infoType);
            items.Add(Item(infoType));

            string xml = upload.ToXml();

            Assert.StartsWith("<FenvolioUploadStructure", xml);
            Assert.DoesNotContain("xmlns:xsd", xml);
            // Newlines and double spaces are removed so the indented output compares as one line;
            // the generated item's unset numeric attributes still appear as 0.
            Assert.EndsWith("><FenvolioNarratorID>N1</FenvolioNarratorID><Type>Installed</Type>" + list + "</FenvolioUploadStructure>", xml.Replace("\n", "").Replace("  ", ""));
        }

        [Fact]
        public void DisposeEmptiesTheCallersListAndLeavesOnlyIdAndType()
        {
            FenvolioUploadStructure upload = new FenvolioUploadStructure();
            ArrayList items = new ArrayList();
            items.Add(new FenvolioSetting());
            upload.FenvolioSettings = items;

            // Dispose clears the caller's own list object, not only the field, so items is empty
            // afterwards.
            upload.Dispose();

            Assert.Empty(items);
            Assert.Null(upload.FenvolioSettings);
            Assert.DoesNotContain("FenvolioSettings", upload.ToXml());
            // The ID element still appears, empty, while the dropped list is left out.
            Assert.Contains("<FenvolioNarratorID />", upload.ToXml());
        }

        /// <summary>
        /// Maps each info type to the list property it fills; the default case is the install type
        /// list.
        /// </summary>
        private static ArrayList ListOf(FenvolioUploadStructure upload, UploadInfoType infoType)
        {
            switch (infoType)
            {
                case UploadInfoType.INFOTYPE_FENVOLIO: return upload.FenvolioGenerated;
                case UploadInfoType.INFOTYPE_QLIPBOARD_SESSION: return upload.ActiveNarratorSession;
                case UploadInfoType.INFOTYPE_QLIPBOARD_HISTORY: return upload.FenvolioHistoryList;
                case UploadInfoType.INFOTYPE_QLIPBOARD_SETTING: return upload.FenvolioSettings;
                default: return upload.QlipBoardInstallTypeList;
            }
        }

        /// <summary>
        /// One item of the type's class with QNID q1, the attribute the expected XML carries.
        /// </summary>
        private static object Item(UploadInfoType infoType)
        {
            switch (infoType)
            {
                case UploadInfoType.INFOTYPE_FENVOLIO: return new Utils.Model.Fenvolio { QNID = "q1" };
                case UploadInfoType.INFOTYPE_QLIPBOARD_SESSION: return new NarratorSession { QNID = "q1" };
                case UploadInfoType.INFOTYPE_QLIPBOARD_HISTORY: return new FenvolioHistory { QNID = "q1" };
                case UploadInfoType.INFOTYPE_QLIPBOARD_SETTING: return new FenvolioSetting { QNID = "q1" };
                default: return new QlipBoardInstallType { QNID = "q1" };
            }
        }
    }
}
