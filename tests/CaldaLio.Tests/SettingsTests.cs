/*
 * Tests frmConfigSettings. Each test opens its own connection with Server.Open and shows the form
 * on it. Save writes the purge time and background-check rows to DJDATA30.XCCONFIG along with the
 * user settings, Defaults only refills the controls, and invalid input saves nothing. Tests that
 * write call Settings.Default.Reset, and Server.Reset where a config row changed, so later tests
 * start from the stored defaults.
 */
using System.Windows.Forms;
using CaldaLio.Properties;
using Xunit;

namespace CaldaLio.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// The connection is returned through out so the test can query the config rows on it.
        /// </summary>
        private static frmConfigSettings Open(out IBM.Data.DB2.iSeries.iDB2Connection cnn)
        {
            cnn = Server.Open();
            frmConfigSettings form = new frmConfigSettings(cnn, Server.Action(cnn), Server.DataLib);
            form.Show();
            return form;
        }

        [Fact]
        public void SaveWritesBothConfigRowsAndTheSettings()
        {
            IBM.Data.DB2.iSeries.iDB2Connection cnn;
            frmConfigSettings form = Open(out cnn);
            // The purge hour starts at 23, matching the stored "23.00.00".
            Assert.Equal("23", Dialogs.Find<TextBox>(form, "txtPurgeHH").Text);
            Dialogs.Find<TextBox>(form, "txtPurgeHH").Text = "2";
            Dialogs.Find<TextBox>(form, "txtPurgeMM").Text = "5";
            Dialogs.Find<TextBox>(form, "txtBackgroundCheck").Text = "45";
            Dialogs.Find<TextBox>(form, "txtNumRecords").Text = "1234";
            Dialogs.Find<Button>(form, "btnSave").PerformClick();

            Assert.True(form.IsDisposed);
            // Hour 2 and minute 5 are stored zero-padded with seconds 00 as "02.05.00" under
            // property 12. The background check is stored under property 10.
            Assert.Equal("02.05.00", Server.Scalar(cnn, "Select CVALUE from DJDATA30.XCCONFIG where CPROPERTY = 12").ToString().Trim());
            Assert.Equal("45", Server.Scalar(cnn, "Select CVALUE from DJDATA30.XCCONFIG where CPROPERTY = 10").ToString().Trim());
            Assert.Equal(1234, Settings.Default.NumberRecords);
            Settings.Default.Reset();
            Server.Reset();
        }

        [Fact]
        public void DefaultsRefillTheControlsOnly()
        {
            IBM.Data.DB2.iSeries.iDB2Connection cnn;
            frmConfigSettings form = Open(out cnn);
            Dialogs.Find<Button>(form, "btnDefaults").PerformClick();

            Assert.Equal("02", Dialogs.Find<TextBox>(form, "txtPurgeHH").Text);
            Assert.Equal("5000", Dialogs.Find<TextBox>(form, "txtNumRecords").Text);
            // Defaults changed the controls, but the stored purge time stays at 23.00.00 because
            // nothing was saved.
            Assert.Equal("23.00.00", Server.Scalar(cnn, "Select CVALUE from DJDATA30.XCCONFIG where CPROPERTY = 12").ToString().Trim());
            form.Close();
        }

        [Fact]
        public void TheStartUpEntryIsWrittenAndRemoved()
        {
            IBM.Data.DB2.iSeries.iDB2Connection cnn;
            frmConfigSettings form = Open(out cnn);
            Dialogs.Find<CheckBox>(form, "chkWindowsStartup").Checked = true;
            // setSettingValues applies the checkbox directly, and IsAutoStartEnabled then reads
            // the startup entry back.
            form.setSettingValues();
            Assert.True(form.IsAutoStartEnabled());

            Dialogs.Find<CheckBox>(form, "chkWindowsStartup").Checked = false;
            form.setSettingValues();
            Assert.False(form.IsAutoStartEnabled());
            form.Close();
            Settings.Default.Reset();
        }

        [Fact]
        public void AnInvalidValueWritesNothingAndKeepsTheDialogOpen()
        {
            IBM.Data.DB2.iSeries.iDB2Connection cnn;
            frmConfigSettings form = Open(out cnn);
            Dialogs.Find<TextBox>(form, "txtClientBJSleep").Text = "3";
            Dialogs.Find<TextBox>(form, "txtPurgeHH").Text = "";
            // Two bad values are entered above, and each is reported in its own message box,
            // answered with OK.
            using (Dialogs dialogs = Dialogs.Click("OK"))
            {
                Dialogs.Find<Button>(form, "btnSave").PerformClick();
                Assert.Equal(2, dialogs.Messages.Count);
            }
            Assert.False(form.IsDisposed);
            // The stored purge time is unchanged, showing that the failed save wrote nothing.
            Assert.Equal("23.00.00", Server.Scalar(cnn, "Select CVALUE from DJDATA30.XCCONFIG where CPROPERTY = 12").ToString().Trim());
            form.Close();
        }
    }
}
