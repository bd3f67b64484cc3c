using Xunit;

namespace DLUtility.Tests
{
    public class GetRecordsTests
    {
        [Fact]
        public void GetWithThePortClosedEndsInItsFailureMessageAndNoRows()
        {
            Main.axMSComm1.Close();
            Main.DLConfigStatus = new DL_ConfigStatus();
            using (Ui ui = new Ui())
            {
                ui.Script = form => Ui.Click(form, "btnGetRecorder");
                ui.Press("btnGetRecords");
                Assert.Equal(new[] { "Function failed." }, ui.Messages);
                Assert.Equal(0, ui.Window.tbLoadFile.Rows.Count);
            }
        }
    }
}
