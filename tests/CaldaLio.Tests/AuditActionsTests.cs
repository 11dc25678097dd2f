/*
 * Integration tests for AuditActions, run against the test server reached through the Server
 * helper. One test reads the server's command log to check that direct commands arrive unchanged
 * and batch submissions arrive as SBMJOB commands. Another checks that the licence calls are
 * refused. A third compares the information calls with the djpgm30.sysinfo table, and a fourth
 * checks that a file description lands in the data library. The last checks that a failing SQL
 * statement shows one message and returns null. Dialog-raising calls run inside Dialogs.Click so a
 * message box cannot block the test.
 */
using System;
using IBM.Data.DB2.iSeries;
using Xunit;

namespace CaldaLio.Tests
{
    public class AuditActionsTests
    {
        [Fact]
        public void CommandsReachTheServersCommandLogAsSent()
        {
            iDB2Connection cnn = Server.Open();
            AuditActions action = Server.Action(cnn);
            // The start time comes from the server's own clock, so CommandsSince returns only
            // commands issued after this point, whatever the client clock says.
            DateTime start = (DateTime)Server.Scalar(cnn, "select localtimestamp");

            action.ExecuteNow("DJPGM30/STRCOLLECT JOBID(1)");
            action.SubmitToBatch("DJPGM30/STPCOLLECT JOBID(1)", "STOPJOB");
            // Any message box these calls raise is answered with OK while the block is open, so
            // the test does not stall on it.
            using (Dialogs.Click("OK"))
            {
                action.ExecuteNow("SNDMSG MSG('Capture stopped') TOUSR(QSYSOPR)");
                action.SubmitToBatch("SNDMSG MSG('Capture stopped') TOUSR(QSYSOPR)", "NOTIFY");
            }

            // The log keeps call order. Direct commands appear verbatim. Batch ones are wrapped as
            // SBMJOB CMD(...), with JOB taken from the second argument and JOBD and JOBQ fixed to
            // XCCALDALIO.
            Assert.Equal(new[] { "DJPGM30/STRCOLLECT JOBID(1)",
                "SBMJOB CMD(DJPGM30/STPCOLLECT JOBID(1)) JOB(STOPJOB) JOBD(XCCALDALIO) JOBQ(XCCALDALIO) RTGDTA(*JOBD) INLASPGRP(*JOBD)",
                "SNDMSG MSG('Capture stopped') TOUSR(QSYSOPR)",
                "SBMJOB CMD(SNDMSG MSG('Capture stopped') TOUSR(QSYSOPR)) JOB(NOTIFY) JOBD(XCCALDALIO) JOBQ(XCCALDALIO) RTGDTA(*JOBD) INLASPGRP(*JOBD)" },
                Server.CommandsSince(cnn, start));
        }

        [Fact]
        public void TheLicenceServerRefusesEveryKey()
        {
            AuditActions action = Server.Action(Server.Open());

            // The server used here accepts no key, so the expiry query reports that no valid key
            // exists, and any key given to RunLicense is called invalid.
            Assert.Equal("No valid license key has been entered.", action.RunDspLicenseExp(13));
            Assert.Equal("Invalid license key", action.RunLicense("ABCDE-12345"));
        }

        [Fact]
        public void InformationCallsAnswerWhatTheServerHolds()
        {
            iDB2Connection cnn = Server.Open();
            AuditActions action = Server.Action(cnn);

            // Each expected value is read live from djpgm30.sysinfo, so the test holds for
            // whatever serial, partition and release the server stores.
            LicenseInfo info = action.RunDspLicenseInfo();
            Assert.Equal(Server.Scalar(cnn, "select serial from djpgm30.sysinfo"), info.Serial);
            Assert.Equal(Server.Scalar(cnn, "select lpar from djpgm30.sysinfo"), info.LPAR);
            Assert.True(action.RunGetServerStatus());
            Assert.Equal(Server.Scalar(cnn, "select prdrls from djpgm30.sysinfo"), action.RunDspRelease());
            Assert.Equal(Server.Scalar(cnn, "select osver from djpgm30.sysinfo"), action.RunGetOSRelease());
        }

        [Fact]
        public void GetFileInfDescribesTheFileAndLogActionAnswersOne()
        {
            iDB2Connection cnn = Server.Open();
            AuditActions action = Server.Action(cnn);

            // The description of DEMOLIB/CUSTOMER is written to a fileInfo table in the data
            // library. The check reads it from DJDATA30, so it assumes DataLib is DJDATA30.
            action.RunGetFileInf("DEMOLIB", "CUSTOMER", Server.DataLib, "fileInfo");
            Assert.Equal("Customer number", Server.Scalar(cnn, "select WHFTXT from DJDATA30.fileInfo where WHFLDI = 'CUSTNO'"));
            Assert.True(action.RunLogActionSP(7, "CREATE INDEX X"));
        }

        [Fact]
        public void AFailedStatementIsShownAndTheCallReturnsNothing()
        {
            AuditActions action = Server.Action(Server.Open());
            using (Dialogs dialogs = Dialogs.Click("OK"))
            {
                // Selecting from a missing table yields null rather than an exception, and exactly
                // one message is shown (and answered OK).
                Assert.Null(action.ExecuteScalarSQL("select nothing from DJDATA30.NOSUCHFILE"));
                Assert.Single(dialogs.Messages);
            }
        }
    }
}
