/*
 * Wraps one open iSeries DB2 connection in helpers that run host commands, ad hoc SQL and a fixed
 * set of stored procedures for license data, release level, server status, file information and
 * action logging. Every method builds a fresh iDB2Command on the shared connection. The connection
 * must be open before any call, and this class never opens or closes it. Procedure calls use
 * positional parameter markers filled by Add calls in order, and results come back through output
 * parameters read after ExecuteNonQuery. Except for ExecuteSQLNoException, each method catches
 * every exception, shows a modal error dialog and returns a fallback value instead of throwing.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data;

namespace CaldaLio
	{
	public class AuditActions
		{
		/// <summary>
		/// Shared by every command built in this class; only the reference is held here, so its
		/// lifetime belongs to the caller.
		/// </summary>
		private IBM.Data.DB2.iSeries.iDB2Connection cnn;
		private string pgmLib;
		private string dataLib;

		/// <summary>
		/// Stores the arguments as given, without checking them, so a null or closed connection
		/// shows up only when a later call fails.
		/// </summary>
		public AuditActions(IBM.Data.DB2.iSeries.iDB2Connection connection, string pLib, string dLib)
			{
			this.cnn = connection;
			this.pgmLib = pLib;
			this.dataLib = dLib;
			}

		/// <summary>
		/// Runs the command in a batch job instead of in the current session. It does this by
		/// wrapping the command in an SBMJOB string and sending it through the same ExecuteCommand
		/// procedure that ExecuteNow uses.
		/// </summary>
		public void SubmitToBatch(string command, string jobName)
			{
			try
				{
				IBM.Data.DB2.iSeries.iDB2Command myCmd =
					new IBM.Data.DB2.iSeries.iDB2Command("CALL ExecuteCommand(?)", cnn);
				myCmd.Parameters.Add("Command", IBM.Data.DB2.iSeries.iDB2DbType.iDB2Char);
				// The command and job name are inserted verbatim, with no quoting. For example,
				// command "DSPLIB X" and job "J1" become "SBMJOB CMD(DSPLIB X) JOB(J1)
				// JOBD(XCCALDALIO) JOBQ(XCCALDALIO) ...", where the job description and queue are
				// always fixed.
				myCmd.Parameters["Command"].Value = "SBMJOB CMD(" + command + ") JOB(" + jobName + ") JOBD(XCCALDALIO) JOBQ(XCCALDALIO) RTGDTA(*JOBD) INLASPGRP(*JOBD)";
				myCmd.ExecuteNonQuery();
				}

			catch (Exception e)
				{
				MessageBox.Show("Unknown exception occurred: \n\n" + "============================================================================= " + "\nMessage= " + e.Message + "\n\n" + e.StackTrace + "============================================================================= \n", "Unknown Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}

		/// <summary>
		/// Passes the command string unchanged to the ExecuteCommand procedure, so it runs in the
		/// connection's own job and finishes before this method returns.
		/// </summary>
		public void ExecuteNow(string command)
			{
			try
				{
				IBM.Data.DB2.iSeries.iDB2Command myCmd = 
					new IBM.Data.DB2.iSeries.iDB2Command("CALL ExecuteCommand(?)", cnn);
				myCmd.Parameters.Add("Command", IBM.Data.DB2.iSeries.iDB2DbType.iDB2Char);
				myCmd.Parameters["Command"].Value = command;

				myCmd.ExecuteNonQuery();
				}

			catch (Exception e)
				{
                MessageBox.Show("Unknown exception occurred: \n\n" + "============================================================================= " + "\nMessage= " + e.Message + "\n\n" + e.StackTrace + "============================================================================= \n", "Unknown Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}

		/// <summary>
		/// Runs any non-query statement text as given. Errors become a dialog, so callers cannot
		/// tell from the return whether the statement succeeded.
		/// </summary>
		public void ExecuteSQL(string sql)
			{
			try
				{
				IBM.Data.DB2.iSeries.iDB2Command myCmd =
					new IBM.Data.DB2.iSeries.iDB2Command(sql, cnn);

				myCmd.ExecuteNonQuery();
				}

			catch (Exception e)
				{
				MessageBox.Show("Unknown exception occurred: \n\n" + "============================================================================= " + "\nMessage= " + e.Message + "\n\n" + e.StackTrace + "============================================================================= \n", "Unknown Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}

		/// <summary>
		/// Returns the first column of the first row, or null when an exception was caught and
		/// shown. In ADO.NET, ExecuteScalar also returns null when the query yields no rows, so
		/// null alone does not mean failure.
		/// </summary>
		public object ExecuteScalarSQL(string sql)
			{
			object temp = null;
			try
				{
				IBM.Data.DB2.iSeries.iDB2Command myCmd =
					new IBM.Data.DB2.iSeries.iDB2Command(sql, cnn);

				temp = myCmd.ExecuteScalar();
				}

			catch (Exception e)
				{
				MessageBox.Show("Unknown exception occurred: \n\n" + "============================================================================= " + "\nMessage= " + e.Message + "\n\n" + e.StackTrace + "============================================================================= \n", "Unknown Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			return temp;
			}

		/// <summary>
		/// Same as ExecuteSQL, but every exception is discarded without a dialog. It suits
		/// statements whose failure the caller expects and does not care about, since no success
		/// signal is returned.
		/// </summary>
		public void ExecuteSQLNoException(string sql)
			{
			try
				{
				IBM.Data.DB2.iSeries.iDB2Command myCmd =
					new IBM.Data.DB2.iSeries.iDB2Command(sql, cnn);

				myCmd.ExecuteNonQuery();
				}

			catch (Exception)
				{
				}
			}


		/// <summary>
		/// Fills a new LicenseInfo from seven output parameters. If the call throws, the object is
		/// still returned, with none of these fields assigned by this method.
		/// </summary>
		public LicenseInfo RunDspLicenseInfo()
			{
			LicenseInfo results = new LicenseInfo();
			try
				{
				IBM.Data.DB2.iSeries.iDB2Command myCmd =
					new IBM.Data.DB2.iSeries.iDB2Command("Call DspLicenseInfo(?,?,?,?,?,?,?)", cnn);

				myCmd.CommandType = CommandType.Text;

				// The seven markers are bound in the order the parameters are added, so this Add
				// sequence must match the procedure's parameter order. The names are only local
				// keys for reading values back.
				myCmd.Parameters.Add("Serial", IBM.Data.DB2.iSeries.iDB2DbType.iDB2Char);
				myCmd.Parameters["Serial"].Direction = ParameterDirection.Output;

				myCmd.Parameters.Add("ProcGrp", IBM.Data.DB2.iSeries.iDB2DbType.iDB2Char);
				myCmd.Parameters["ProcGrp"].Direction = ParameterDirection.Output;

				myCmd.Parameters.Add("ModelType", IBM.Data.DB2.iSeries.iDB2DbType.iDB2Char);
				myCmd.Parameters["ModelType"].Direction = ParameterDirection.Output;

				myCmd.Parameters.Add("ModelNum", IBM.Data.DB2.iSeries.iDB2DbType.iDB2Char);
				myCmd.Parameters["ModelNum"].Direction = ParameterDirection.Output;

				myCmd.Parameters.Add("Feature", IBM.Data.DB2.iSeries.iDB2DbType.iDB2Char);
				myCmd.Parameters["Feature"].Direction = ParameterDirection.Output;

				myCmd.Parameters.Add("OSVer", IBM.Data.DB2.iSeries.iDB2DbType.iDB2Char);
				myCmd.Parameters["OSVer"].Direction = ParameterDirection.Output;

				myCmd.Parameters.Add("LPAR", IBM.Data.DB2.iSeries.iDB2DbType.iDB2Char);
				myCmd.Parameters["LPAR"].Direction = ParameterDirection.Output;

				myCmd.ExecuteNonQuery();

				// Output values are available only after ExecuteNonQuery has completed, which is
				// why these reads come after the call.
				results.Serial = Convert.ToString(myCmd.Parameters["Serial"].Value);
				results.ProcGrp = Convert.ToString(myCmd.Parameters["ProcGrp"].Value);
				results.ModelType = Convert.ToString(myCmd.Parameters["ModelType"].Value);
				results.ModelNum = Convert.ToString(myCmd.Parameters["ModelNum"].Value);
				results.Feature = Convert.ToString(myCmd.Parameters["Feature"].Value);
				results.OSVer = Convert.ToString(myCmd.Parameters["OSVer"].Value);
				results.LPAR = Convert.ToString(myCmd.Parameters["LPAR"].Value);
				}

			catch (Exception e)
				{
				MessageBox.Show("Unknown exception occurred: \n\n" + "============================================================================= " + "\nMessage= " + e.Message + "\n\n" + e.StackTrace + "============================================================================= \n", "Unknown Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}

			return results;
			}

		/// <summary>
		/// Reports whether the server is up, judged by one character-typed status value returned by
		/// GetServerStatus.
		/// </summary>
		public bool RunGetServerStatus()
			{
			string Status;
			try
				{
				IBM.Data.DB2.iSeries.iDB2Command myCmd =
					new IBM.Data.DB2.iSeries.iDB2Command("Call GetServerStatus(?)", cnn);

				myCmd.CommandType = CommandType.Text;

				myCmd.Parameters.Add("Status", IBM.Data.DB2.iSeries.iDB2DbType.iDB2Char);
				myCmd.Parameters["Status"].Direction = ParameterDirection.Output;

				myCmd.ExecuteNonQuery();

				Status = Convert.ToString(myCmd.Parameters["Status"].Value);
				}

			catch (Exception e)
				{
				MessageBox.Show("Unknown exception occurred: \n\n" + "============================================================================= " + "\nMessage= " + e.Message + "\n\n" + e.StackTrace + "============================================================================= \n", "Unknown Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				Status = "";
				}

			// The comparison is exact and includes a trailing space, matching a fixed-width
			// character result. For example, "0 " gives true, while "1 ", "0" and the empty string
			// set on failure all give false.
			return Status == "0 ";
			}

		/// <summary>
		/// Returns the release text from DspRelease as sent back, with any fixed-width padding
		/// kept. It returns the empty string after a caught error.
		/// </summary>
		public string RunDspRelease()
			{
			string release;
			try
				{
				IBM.Data.DB2.iSeries.iDB2Command myCmd =
					new IBM.Data.DB2.iSeries.iDB2Command("Call DspRelease(?)", cnn);

				myCmd.CommandType = CommandType.Text;

				myCmd.Parameters.Add("Release", IBM.Data.DB2.iSeries.iDB2DbType.iDB2Char);
				myCmd.Parameters["Release"].Direction = ParameterDirection.Output;

				myCmd.ExecuteNonQuery();

				release = Convert.ToString(myCmd.Parameters["Release"].Value);
				}

			catch (Exception e)
				{
				MessageBox.Show("Unknown exception occurred: \n\n" + "============================================================================= " + "\nMessage= " + e.Message + "\n\n" + e.StackTrace + "============================================================================= \n", "Unknown Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				release = "";
				}
			return release;
			}

		/// <summary>
		/// Asks DspLicenseExp for the expiration text of one numeric feature. It returns the empty
		/// string after a caught error.
		/// </summary>
		public string RunDspLicenseExp(int feature)
			{
			string expiration;
			try
				{
				IBM.Data.DB2.iSeries.iDB2Command myCmd =
					new IBM.Data.DB2.iSeries.iDB2Command("Call DspLicenseExp(?,?)", cnn);

				myCmd.CommandType = CommandType.Text;

				// The feature travels as an integer input, marker one; the character output comes
				// back through marker two.
				myCmd.Parameters.Add("Feature", IBM.Data.DB2.iSeries.iDB2DbType.iDB2Integer);
				myCmd.Parameters["Feature"].Direction = ParameterDirection.Input;
				myCmd.Parameters["Feature"].Value = feature;

				myCmd.Parameters.Add("License", IBM.Data.DB2.iSeries.iDB2DbType.iDB2Char);
				myCmd.Parameters["License"].Direction = ParameterDirection.Output;

				myCmd.ExecuteNonQuery();

				expiration = Convert.ToString(myCmd.Parameters["License"].Value);
				}

			catch (Exception e)
				{
				MessageBox.Show("Unknown exception occurred: \n\n" + "============================================================================= " + "\nMessage= " + e.Message + "\n\n" + e.StackTrace + "============================================================================= \n", "Unknown Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				expiration = "";
				}
			return expiration;
			}


		/// <summary>
		/// Sends a license key to the License procedure and returns its message text. Failures are
		/// turned into fixed message strings instead of exceptions.
		/// </summary>
		public string RunLicense(string license)
			{
			string resultmessage;
			try
				{
				IBM.Data.DB2.iSeries.iDB2Command myCmd =
					new IBM.Data.DB2.iSeries.iDB2Command("Call License(?,?)", cnn);

				myCmd.CommandType = CommandType.Text;

				// The key is declared as a 25-character NChar input, so this is the width the
				// procedure receives.
				myCmd.Parameters.Add("LicenseKey", IBM.Data.DB2.iSeries.iDB2DbType.iDB2NChar,25);
				myCmd.Parameters["LicenseKey"].Direction = ParameterDirection.Input;
				myCmd.Parameters["LicenseKey"].Value = license;

				myCmd.Parameters.Add("LicenseMsg", IBM.Data.DB2.iSeries.iDB2DbType.iDB2Char);
				myCmd.Parameters["LicenseMsg"].Direction = ParameterDirection.Output;

				myCmd.ExecuteNonQuery();

				resultmessage = Convert.ToString(myCmd.Parameters["LicenseMsg"].Value);
				}
			catch (IBM.Data.DB2.iSeries.iDB2SQLErrorException e)
				{
				// The C# catch order puts this specific SQL error ahead of the general handler. A
				// message starting with CPF9898 and that exact wording means the host rejected the
				// key, which is reported quietly as "Invalid license key". Any other SQL error
				// shows the dialog and returns the generic error text.
				if (e.Message.StartsWith("CPF9898 The following license key is not valid", StringComparison.Ordinal))
					{
					resultmessage = "Invalid license key";
					}
				else
					{
					MessageBox.Show("Unknown exception occurred: \n\n" + "============================================================================= " + "\nMessage= " + e.Message + "\n\n" + e.StackTrace + "============================================================================= \n", "Unknown Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					resultmessage = "Error in adding Password";
					}
				}

			catch (Exception e)
				{
				MessageBox.Show("Unknown exception occurred: \n\n" + "============================================================================= " + "\nMessage= " + e.Message + "\n\n" + e.StackTrace + "============================================================================= \n", "Unknown Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				resultmessage = "Error in adding Password";
				}

			return resultmessage;
			}

		/// <summary>
		/// Same pattern as RunDspRelease, but it calls GetOSRelease. It returns the raw character
		/// output, or the empty string after a caught error.
		/// </summary>
		public string RunGetOSRelease()
			{
			string release;
			try
				{
				IBM.Data.DB2.iSeries.iDB2Command myCmd =
					new IBM.Data.DB2.iSeries.iDB2Command("Call GetOSRelease(?)", cnn);

				myCmd.CommandType = CommandType.Text;

				myCmd.Parameters.Add("Release", IBM.Data.DB2.iSeries.iDB2DbType.iDB2Char);
				myCmd.Parameters["Release"].Direction = ParameterDirection.Output;

				myCmd.ExecuteNonQuery();

				release = Convert.ToString(myCmd.Parameters["Release"].Value);
				}

			catch (Exception e)
				{
				MessageBox.Show("Unknown exception occurred: \n\n" + "============================================================================= " + "\nMessage= " + e.Message + "\n\n" + e.StackTrace + "============================================================================= \n", "Unknown Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				release = "";
				}
			return release;
			}

		/// <summary>
		/// Passes four NChar inputs in the order library, file, output library, output file to
		/// getFileInf. The result is whatever that procedure writes on the host; nothing is
		/// returned to the caller here.
		/// </summary>
		public void RunGetFileInf(string lib, string file, string outLib, string outFile)
			{
			try
				{
				IBM.Data.DB2.iSeries.iDB2Command myCmd =
					new IBM.Data.DB2.iSeries.iDB2Command("Call getFileInf(?,?,?,?,?)", cnn);

				myCmd.CommandType = CommandType.Text;

				myCmd.Parameters.Add("Library", IBM.Data.DB2.iSeries.iDB2DbType.iDB2NChar);
				myCmd.Parameters["Library"].Direction = ParameterDirection.Input;
				myCmd.Parameters["Library"].Value = lib;

				myCmd.Parameters.Add("File", IBM.Data.DB2.iSeries.iDB2DbType.iDB2NChar);
				myCmd.Parameters["File"].Direction = ParameterDirection.Input;
				myCmd.Parameters["File"].Value = file;

				myCmd.Parameters.Add("OutLib", IBM.Data.DB2.iSeries.iDB2DbType.iDB2NChar);
				myCmd.Parameters["OutLib"].Direction = ParameterDirection.Input;
				myCmd.Parameters["OutLib"].Value = outLib;

				myCmd.Parameters.Add("OutFile", IBM.Data.DB2.iSeries.iDB2DbType.iDB2NChar);
				myCmd.Parameters["OutFile"].Direction = ParameterDirection.Input;
				myCmd.Parameters["OutFile"].Value = outFile;

				// The fifth parameter has to exist because the CALL text has five markers, even
				// though this method never reads its value.
				myCmd.Parameters.Add("GetInfMsg", IBM.Data.DB2.iSeries.iDB2DbType.iDB2Char);
				myCmd.Parameters["GetInfMsg"].Direction = ParameterDirection.Output;

				myCmd.ExecuteNonQuery();

				}

			catch (Exception e)
				{
				MessageBox.Show("Unknown exception occurred: \n\n" + "============================================================================= " + "\nMessage= " + e.Message + "\n\n" + e.StackTrace + "============================================================================= \n", "Unknown Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}

			}

		/// <summary>
		/// Records a statement against an advice id through LogAction. It returns true only when
		/// the procedure reports 1.
		/// </summary>
		public bool RunLogActionSP(int ADVID, string stmt)
			{
			int resultvalue;
			try
				{
				IBM.Data.DB2.iSeries.iDB2Command myCmd =
					new IBM.Data.DB2.iSeries.iDB2Command("Call LogAction(?,?,?)", cnn);

				myCmd.CommandType = CommandType.Text;

				// ReturnValue is added first because it is the first of the three markers. Moving
				// it would shift the id and statement into the wrong positions.
				myCmd.Parameters.Add("ReturnValue", IBM.Data.DB2.iSeries.iDB2DbType.iDB2Integer);
				myCmd.Parameters["ReturnValue"].Direction = ParameterDirection.Output;

				myCmd.Parameters.Add("AdviceId", IBM.Data.DB2.iSeries.iDB2DbType.iDB2SmallInt);
				myCmd.Parameters["AdviceId"].Direction = ParameterDirection.Input;
				myCmd.Parameters["AdviceId"].Value = ADVID;

				// The statement input is declared with size 3001, the width passed for the text.
				myCmd.Parameters.Add("Statement", IBM.Data.DB2.iSeries.iDB2DbType.iDB2Char,3001);
				myCmd.Parameters["Statement"].Direction = ParameterDirection.Input;
				myCmd.Parameters["Statement"].Value = stmt;

				myCmd.ExecuteNonQuery();

				// The returned integer is narrowed with Convert.ToInt16. Values such as 0 or 2,
				// and the -1 set after a caught error, all make the method return false.
				resultvalue = Convert.ToInt16(myCmd.Parameters["ReturnValue"].Value);
				}

			catch (Exception e)
				{
				MessageBox.Show("Unknown exception occurred: \n\n" + "============================================================================= " + "\nMessage= " + e.Message + "\n\n" + e.StackTrace + "============================================================================= \n", "Unknown Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				resultvalue = -1;
				}
			return resultvalue == 1;
			}

		}

	}
