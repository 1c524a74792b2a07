/*
 * Restores the application's Access database from a folder the user picks, in one of two ways
 * chosen by the network checkbox. With the box unchecked, the backup .mdb and picture files are
 * copied over the live files. With it checked, the backup is opened as a second OLE DB connection,
 * and each table except Pass is emptied in the live database and refilled row by row. Both paths
 * first pass through ChangePass, and the network path also through CheckDBInfo's version match.
 * Both paths read several Info values from the live database beforehand, write them back
 * afterwards, and restart the application on success.
 */
using GalsaVia.Tools;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using GalsaVia.Data;
namespace GalsaVia.Backup
{
	/// <summary>
	/// Dialog with a path box, a browse button and a network checkbox; the checkbox starts hidden
	/// and only RestoreForm_Load can show it.
	/// </summary>
	public class RestoreForm : LocalForm
	{
		private IContainer components;

		private GroupBox groupBox1;

		private Button btnBrowse;

		private Button btnRestore;

		private Button btnClose;

		private TextBox txtPath;

		private Label label1;

		private FolderBrowserDialog folderBrowserDialog1;

		/// <summary>
		/// When checked, btnRestore_Click takes the table-by-table path, and ChangePass opens the
		/// file with the server or client password instead of DBPass.
		/// </summary>
		private CheckBox chkServer;

		public RestoreForm()
		{
			this.InitializeComponent();
		}

		private void btnBrowse_Click(object sender, EventArgs e)
		{
			if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
			{
				this.txtPath.Text = this.folderBrowserDialog1.SelectedPath;
				// Appends a separator when the chosen folder lacks one, e.g. C:\Backup becomes
				// C:\Backup\ while C:\ stays as it is.
				if (this.txtPath.Text[this.txtPath.Text.Length - 1] != Path.DirectorySeparatorChar)
				{
					TextBox pathBox = this.txtPath;
					pathBox.Text += Path.DirectorySeparatorChar;
				}
			}
		}

		/// <summary>
		/// Opens the backup at AcFile and reads the first row of its Pass table. It returns true at
		/// once when both trimmed values equal a fixed pair; otherwise it shows RestorePassForm
		/// with the two values and returns whether that dialog closed with OK. Any open or read
		/// failure shows a message and returns false.
		/// </summary>
		private bool ChangePass(string AcFile)
		{
			string keyPass = "";
			string pass = "";
			// The password defaults to DBPass; with the checkbox on it becomes the server
			// password, or the client password when this install is the server.
			string connectionString = "Provider=" + ValdaLor.Code.Spec.sProvider + ";Password=;User ID=Admin;Data Source=" + AcFile + ";Mode=Share Deny None;Extended Properties=\"\";Jet OLEDB:System database=\"\";Jet OLEDB:Registry Path=\"\";Jet OLEDB:Database Password=" + ValdaLor.Code.Spec.DBPass;
			if (this.chkServer.Checked)
			{
				connectionString = "Provider=" + ValdaLor.Code.Spec.sProvider + ";Password=;User ID=Admin;Data Source=" + AcFile + ";Mode=Share Deny None;Extended Properties=\"\";Jet OLEDB:System database=\"\";Jet OLEDB:Registry Path=\"\";Jet OLEDB:Database Password=" + ValdaLor.Code.Spec.DBPassServer;
				if (ValdaLor.Code.Spec.IsServer)
				{
					connectionString = "Provider=" + ValdaLor.Code.Spec.sProvider + ";Password=;User ID=Admin;Data Source=" + AcFile + ";Mode=Share Deny None;Extended Properties=\"\";Jet OLEDB:System database=\"\";Jet OLEDB:Registry Path=\"\";Jet OLEDB:Database Password=" + ValdaLor.Code.Spec.DBPassClient;
				}
			}
			OleDbConnection oleDbConnection = new OleDbConnection(connectionString);
			try
			{
				oleDbConnection.Open();
				OleDbDataReader oleDbDataReader = new OleDbCommand("Select KeyPass,Pass From Pass", oleDbConnection).ExecuteReader();
				// Only the first row is used; if the table is empty, the column access throws and
				// control reaches the catch below.
				oleDbDataReader.Read();
				keyPass = oleDbDataReader["KeyPass"].ToString().Trim();
				pass = oleDbDataReader["Pass"].ToString().Trim();
				oleDbDataReader.Close();
				oleDbConnection.Close();
				if (keyPass == "EasyPass" && pass == "10110119")
				{
					return true;
				}
			}
			catch (Exception ex)
			{
				// A missing file is told apart from other errors only by the provider's message
				// text.
				if (ex.Message.ToLower().Contains("could not find file"))
				{
					MessageBoxFa.Show("فايل اطلاعاتي در مسير تعيين شده يافت نشد", "خطا در خواندن فايل اطلاعاتي");
				}
				else
				{
					MessageBoxFa.Show("خطا در خواندن فايل اطلاعاتي", "خطا");
				}
				return false;
			}
			// Reached only after a successful read whose pair differs from the fixed one.
			RestorePassForm restorePassForm = new RestorePassForm(keyPass, pass);
			return restorePassForm.ShowDialog() == DialogResult.OK;
		}

		private bool CheckDBInfo(string AcFile)
		{
			// The checkbox is not consulted here; the password depends only on IsServer, the same
			// choice the network restore path makes.
			string connectionString = "Provider=" + ValdaLor.Code.Spec.sProvider + ";Password=;User ID=Admin;Data Source=" + AcFile + ";Mode=Share Deny None;Extended Properties=\"\";Jet OLEDB:System database=\"\";Jet OLEDB:Registry Path=\"\";Jet OLEDB:Database Password=" + ValdaLor.Code.Spec.DBPassServer;
			if (ValdaLor.Code.Spec.IsServer)
			{
				connectionString = "Provider=" + ValdaLor.Code.Spec.sProvider + ";Password=;User ID=Admin;Data Source=" + AcFile + ";Mode=Share Deny None;Extended Properties=\"\";Jet OLEDB:System database=\"\";Jet OLEDB:Registry Path=\"\";Jet OLEDB:Database Password=" + ValdaLor.Code.Spec.DBPassClient;
			}
			OleDbConnection oleDbConnection = new OleDbConnection(connectionString);
			try
			{
				oleDbConnection.Open();
				OleDbCommand oleDbCommand = new OleDbCommand("Select Value From Info Where Title=\"Version\"", oleDbConnection);
				// A missing row or an unparsable version string throws here and is reported by the
				// catch as a read error.
				Version version = new Version((string)oleDbCommand.ExecuteScalar());
				Version version2 = Assembly.GetExecutingAssembly().GetName().Version;
				if (version2.CompareTo(version) > 0)
				{
					oleDbConnection.Close();
					MessageBoxFa.Show("فايل انتخاب شده مربوط به نسخه قبل از برنامه ميباشد و قابل بازگردانی نميباشد." + version2.ToString() + "->" + version.ToString(), "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return false;
				}
				if (version2.CompareTo(version) < 0)
				{
					oleDbConnection.Close();
					MessageBoxFa.Show("فايل انتخاب شده مربوط به نسخه بعد از برنامه ميباشد و قابل بازگردانی نميباشد." + version2.ToString() + "<-" + version.ToString(), "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return false;
				}
			}
			catch
			{
				oleDbConnection.Close();
				MessageBoxFa.Show("خطا در خواندن فايل اطلاعاتي", "ادامه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return false;
			}
			finally
			{
				// Closing an already closed OleDbConnection is allowed, so this runs safely after
				// the branch closes above.
				oleDbConnection.Close();
			}
			return true;
		}

		/// <summary>
		/// Checks the backup file, captures Info values from the live database, replaces the data,
		/// writes the captured values back and restarts; any failure shows an error message
		/// instead.
		/// </summary>
		private void btnRestore_Click(object sender, EventArgs e)
		{
			string text = "";
			if (this.chkServer.Checked)
			{
				// The backup file name follows the install's role: the server database name
				// normally, the client name when this install is the server.
				string text2 = Path.Combine(this.txtPath.Text, ValdaLor.Code.Spec.DBNameServer + ".mdb");
				if (ValdaLor.Code.Spec.IsServer)
				{
					text2 = Path.Combine(this.txtPath.Text, ValdaLor.Code.Spec.DBNameClient + ".mdb");
				}
				if (!File.Exists(text2))
				{
					MessageBoxFa.Show("فايل اطلاعاتي مربوط به اين نرم افزار در مسير تعبين شده يافت نشد", "خطا");
					return;
				}
				// The version is checked before the password, so an incompatible file is rejected
				// before any password prompt.
				if (!this.CheckDBInfo(text2))
				{
					return;
				}
				if (!this.ChangePass(text2))
				{
					return;
				}
				ProgressWithResultsForm progressForm = new ProgressWithResultsForm();
				// The outer catch copies the file at this path back over the live .mdb to undo a
				// partial restore.
				string fileName = DBUtils.GetBackupName(BackupTypes.PreA, "Restore");
				try
				{
					Utils.OpenConnection();
					OleDbCommand oleDbCommand = new OleDbCommand("Select SoftCode,IntId,LisanceType,Year,LisanceId,LisanceKey,LisanceName,FarsiName,Version,EnglishAn,YearColor,StDate,EndDate,ClientCode,Title From Info", Db.DbSoft);
					OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
					// Reads Info rows in reader order and keeps IntId from each of the first five
					// rows plus LisanceName from the fourth; these are written back after the copy
					// so the backup's rows do not replace them.
					oleDbDataReader.Read();
					string intId = oleDbDataReader["IntId"].ToString();
					oleDbDataReader.Read();
					string lisanceType = oleDbDataReader["IntId"].ToString();
					oleDbDataReader.Read();
					string lisanceId = oleDbDataReader["IntId"].ToString();
					oleDbDataReader.Read();
					string lisanceKey = oleDbDataReader["IntId"].ToString();
					string lisanceName = oleDbDataReader["LisanceName"].ToString();
					oleDbDataReader.Read();
					string version = oleDbDataReader["IntId"].ToString();
					oleDbDataReader.Close();
					Db.DbSoft.Close();
					string connectionString = "Provider=" + ValdaLor.Code.Spec.sProvider + ";Password=;User ID=Admin;Data Source=" + text2 + ";Mode=Share Deny None;Extended Properties=\"\";Jet OLEDB:System database=\"\";Jet OLEDB:Registry Path=\"\";Jet OLEDB:Database Password=" + ValdaLor.Code.Spec.DBPassServer;
					if (ValdaLor.Code.Spec.IsServer)
					{
						connectionString = "Provider=" + ValdaLor.Code.Spec.sProvider + ";Password=;User ID=Admin;Data Source=" + text2 + ";Mode=Share Deny None;Extended Properties=\"\";Jet OLEDB:System database=\"\";Jet OLEDB:Registry Path=\"\";Jet OLEDB:Database Password=" + ValdaLor.Code.Spec.DBPassClient;
					}
					OleDbConnection oleDbConnection = new OleDbConnection(connectionString);
					// Table names come from the backup connection; the progress maximum is the
					// table count plus two, for the delete pass and the final Info write.
					List<string> tables = DBUtils.GetMSSQLDBs(oleDbConnection);
					progressForm.ProgressMax = tables.Count + 2;
					progressForm.Show();
					Utils.OpenConnection();
					// Every live table except Pass is emptied, so the live Pass rows survive the
					// restore; a ] in a name is doubled so the bracketed identifier stays intact.
					using (List<string>.Enumerator enumerator = tables.GetEnumerator())
					{
						while (enumerator.MoveNext())
						{
							string current = enumerator.Current;
							if (current != "Pass")
							{
								DBUtils.ExExecNonQueryCmd("DELETE * FROM [" + current.Replace("]", "]]") + "]");
							}
						}
					}
					Db.DbSoft.Close();
					progressForm.IncreaseProgress();
					OleDbCommand oleDbCommand2 = new OleDbCommand();
					oleDbCommand2.Connection = oleDbConnection;
					OleDbCommand oleDbCommand3 = new OleDbCommand();
					oleDbCommand3.Connection = Db.DbSoft;
					oleDbConnection.Open();
					Utils.OpenConnection();
					// For each table, a DataSet is filled from the backup, then an adapter on the
					// same SELECT over the live connection lets OleDbCommandBuilder derive the
					// commands Update needs.
					for (int i = 0; i < tables.Count; i++)
					{
						if (tables[i] != "Pass")
						{
							DataSet dataSet = new DataSet();
							string text3 = "SELECT * FROM [" + tables[i].Replace("]", "]]") + "]";
							oleDbCommand2.CommandText = text3;
							OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter(oleDbCommand2);
							oleDbDataAdapter.Fill(dataSet);
							oleDbDataAdapter.Dispose();
							oleDbCommand3.CommandText = text3;
							OleDbDataAdapter oleDbDataAdapter2 = new OleDbDataAdapter(oleDbCommand3);
							OleDbCommandBuilder oleDbCommandBuilder = new OleDbCommandBuilder(oleDbDataAdapter2);
							try
							{
								// A failure to build an update command is ignored; the rows below
								// are all marked Added, so only the insert command is used.
								oleDbDataAdapter2.UpdateCommand = oleDbCommandBuilder.GetUpdateCommand(true);
							}
							catch
							{
							}
							foreach (DataRow dataRow in dataSet.Tables[0].Rows)
							{
								// Filled rows come in as Unchanged; marking each one Added makes
								// Update send one INSERT per row into the emptied live table.
								dataRow.SetAdded();
							}
							oleDbDataAdapter2.Update(dataSet.Tables[0]);
							oleDbDataAdapter2.Dispose();
							progressForm.IncreaseProgress();
						}
					}
					oleDbConnection.Close();
					Db.DbSoft.Close();
					Utils.OpenConnection();
					// Writes the captured values back to the Info rows with SoftCode 1 to 5, one
					// value per row.
					OleDbCommand oleDbCommand4 = new OleDbCommand("Update Info Set IntId=@L Where SoftCode=1", Db.DbSoft);
					oleDbCommand4.Parameters.AddWithValue("@L", intId);
					oleDbCommand4.ExecuteNonQuery();
					OleDbCommand oleDbCommand5 = new OleDbCommand("Update Info Set LisanceType=@L Where SoftCode=2", Db.DbSoft);
					oleDbCommand5.Parameters.AddWithValue("@L", lisanceType);
					oleDbCommand5.ExecuteNonQuery();
					OleDbCommand oleDbCommand6 = new OleDbCommand("Update Info Set LisanceId=@L Where SoftCode=3", Db.DbSoft);
					oleDbCommand6.Parameters.AddWithValue("@L", lisanceId);
					oleDbCommand6.ExecuteNonQuery();
					OleDbCommand oleDbCommand7 = new OleDbCommand("Update Info Set LisanceKey=@L,LisanceName=@N Where SoftCode=4", Db.DbSoft);
					oleDbCommand7.Parameters.AddWithValue("@L", lisanceKey);
					oleDbCommand7.Parameters.AddWithValue("@N", lisanceName);
					oleDbCommand7.ExecuteNonQuery();
					OleDbCommand oleDbCommand8 = new OleDbCommand("Update Info Set LisanceType=@L Where SoftCode=5", Db.DbSoft);
					oleDbCommand8.Parameters.AddWithValue("@L", version);
					oleDbCommand8.ExecuteNonQuery();
					Db.DbSoft.Close();
					progressForm.IncreaseProgress();
					progressForm.Close();
					MessageBoxFa.Show("عمليات بازگردانی پايگاه اطلاعاتي با موفقيت به اتمام رسيد.\r\nجهت بازگشائي تغييرات، نرم افزار مجدد اجرا خواهد شد", "اتمام");
					// Failures in this call are swallowed so that the restart below still happens.
					try
					{
						DBUtils.GetBackupName(BackupTypes.Done);
					}
					catch
					{
					}
					Utils.RestartApp();
				}
				catch
				{
					// Any failure after the pre-restore name was taken lands here; the live .mdb
					// is overwritten from fileName to return it to its state before the restore.
					progressForm.IncreaseProgress();
					progressForm.Close();
					Db.DbSoft.Close();
					File.Copy(fileName, Path.Combine(ValdaLor.Code.Spec.CurrentDirectory, ValdaLor.Code.Spec.DBName + ".mdb"), true);
					MessageBoxFa.Show("خطا در عمليات بازگردانی پايگاه اطلاعاتي.\r\nفايل اطلاعاتي در حالت قبل از بازگردانی باز گردانده شده.", "خطا");
				}
			}
			else
			{
				// Single-user path: there is no version check, and after the password gate the
				// backup .mdb replaces the live file as a whole.
				string text4 = Path.Combine(this.txtPath.Text, ValdaLor.Code.Spec.DBName + ".mdb");
				if (!File.Exists(text4))
				{
					MessageBoxFa.Show("فايل اطلاعاتي مربوط به اين نرم افزار در مسير تعبين شده يافت نشد", "خطا");
					return;
				}
				if (!this.ChangePass(text4))
				{
					return;
				}
				try
				{
					Utils.OpenConnection();
					OleDbCommand oleDbCommand9 = new OleDbCommand("Select SoftCode,IntId,LisanceType,Year,LisanceId,LisanceKey,LisanceName,FarsiName,Version,EnglishAn,YearColor,StDate,EndDate,ClientCode,Title From Info", Db.DbSoft);
					OleDbDataReader oleDbDataReader2 = oleDbCommand9.ExecuteReader();
					// Same capture as the network path: IntId from the first five rows and
					// LisanceName from the fourth.
					oleDbDataReader2.Read();
					string intId2 = oleDbDataReader2["IntId"].ToString();
					oleDbDataReader2.Read();
					string lisanceType2 = oleDbDataReader2["IntId"].ToString();
					oleDbDataReader2.Read();
					string lisanceId2 = oleDbDataReader2["IntId"].ToString();
					oleDbDataReader2.Read();
					string lisanceKey2 = oleDbDataReader2["IntId"].ToString();
					string lisanceName2 = oleDbDataReader2["LisanceName"].ToString();
					oleDbDataReader2.Read();
					string version2 = oleDbDataReader2["IntId"].ToString();
					oleDbDataReader2.Close();
					Db.DbSoft.Close();
					// Called while the live database file is still in place, before the copy on
					// the next lines overwrites it.
					DBUtils.GetBackupName(BackupTypes.PreA);
					text = Path.Combine(this.txtPath.Text, ValdaLor.Code.Spec.DBName + ".mdb");
					string destFileName = Path.Combine(ValdaLor.Code.Spec.CurrentDirectory, ValdaLor.Code.Spec.DBName + ".mdb");
					File.Copy(text, destFileName, true);
					// Runs only when PicDir is set and exists in the backup. Live PicDir files are
					// deleted one at a time, skipping any that fail, and then the backup folder is
					// copied in.
					if (ValdaLor.Code.Spec.PicDir != "" && Directory.Exists(Path.Combine(this.txtPath.Text, ValdaLor.Code.Spec.PicDir)))
					{
						string[] files = Directory.GetFiles(Path.Combine(ValdaLor.Code.Spec.CurrentDirectory, ValdaLor.Code.Spec.PicDir));
						for (int i = 0; i < files.Length; i++)
						{
							string path = files[i];
							try
							{
								File.Delete(path);
							}
							catch
							{
							}
						}
						Utils.CopyDirectory(Path.Combine(this.txtPath.Text, ValdaLor.Code.Spec.PicDir), Path.Combine(ValdaLor.Code.Spec.CurrentDirectory, ValdaLor.Code.Spec.PicDir));
					}
					// Seven fixed picture names are copied from the backup's Picture subfolder
					// into the application directory itself; absent files are skipped, and errors
					// are ignored file by file.
					string text5 = Path.Combine(this.txtPath.Text, "Picture");
					if (Directory.Exists(text5))
					{
						string[] array = new string[]
						{
							"Pic200.jpg",
							"Pic201.jpg",
							"Pic202.jpg",
							"Pic203.jpg",
							"Pic204.jpg",
							"Pic205.jpg",
							"Pic206.jpg"
						};
						for (int j = 0; j < array.Length; j++)
						{
							string fileName2 = array[j];
							try
							{
								text = Path.Combine(text5, fileName2);
								destFileName = Path.Combine(ValdaLor.Code.Spec.CurrentDirectory, fileName2);
								if (File.Exists(text))
								{
									File.Copy(text, destFileName, true);
								}
							}
							catch
							{
							}
						}
					}
					Utils.OpenConnection();
					// For the Salary group, a probe query chooses the Info layout: if
					// UserSetting.IsUserPanel can be read, the rows are keyed by Title; otherwise
					// by SoftCode.
					bool flag = false;
					if (ValdaLor.Code.Spec.SoftwareGroup == Constants.SoftwareGroups.Salary)
					{
						oleDbCommand9 = new OleDbCommand("Select IsUserPanel From UserSetting", Db.DbSoft);
						try
						{
							oleDbCommand9.ExecuteReader().Close();
							flag = true;
						}
						catch
						{
							flag = false;
						}
					}
					if (flag)
					{
						// In the Title-keyed layout, the five values go to the rows titled
						// Version, Type, OAuthUsername, CurentYear and YearState, the last into
						// its Status column.
						oleDbCommand9 = new OleDbCommand("Update Info Set IntId=@L Where Title='Version'", Db.DbSoft);
						oleDbCommand9.Parameters.AddWithValue("@L", intId2);
						oleDbCommand9.ExecuteNonQuery();
						oleDbCommand9 = new OleDbCommand("Update Info Set LisanceType=@L Where Title='Type'", Db.DbSoft);
						oleDbCommand9.Parameters.AddWithValue("@L", lisanceType2);
						oleDbCommand9.ExecuteNonQuery();
						oleDbCommand9 = new OleDbCommand("Update Info Set LisanceId=@L Where Title='OAuthUsername'", Db.DbSoft);
						oleDbCommand9.Parameters.AddWithValue("@L", lisanceId2);
						oleDbCommand9.ExecuteNonQuery();
						oleDbCommand9 = new OleDbCommand("Update Info Set LisanceKey=@L,LisanceName=@N Where Title='CurentYear'", Db.DbSoft);
						oleDbCommand9.Parameters.AddWithValue("@L", lisanceKey2);
						oleDbCommand9.Parameters.AddWithValue("@N", lisanceName2);
						oleDbCommand9.ExecuteNonQuery();
						oleDbCommand9 = new OleDbCommand("Update Info Set Status=@D Where Title='YearState'", Db.DbSoft);
						oleDbCommand9.Parameters.AddWithValue("@D", version2);
						oleDbCommand9.ExecuteNonQuery();
					}
					else
					{
						// In the SoftCode layout, the values are written to rows 1 to 5 as on the
						// network path.
						oleDbCommand9 = new OleDbCommand("Update Info Set IntId=@L Where SoftCode=1", Db.DbSoft);
						oleDbCommand9.Parameters.AddWithValue("@L", intId2);
						oleDbCommand9.ExecuteNonQuery();
						oleDbCommand9 = new OleDbCommand("Update Info Set LisanceType=@L Where SoftCode=2", Db.DbSoft);
						oleDbCommand9.Parameters.AddWithValue("@L", lisanceType2);
						oleDbCommand9.ExecuteNonQuery();
						oleDbCommand9 = new OleDbCommand("Update Info Set LisanceId=@L Where SoftCode=3", Db.DbSoft);
						oleDbCommand9.Parameters.AddWithValue("@L", lisanceId2);
						oleDbCommand9.ExecuteNonQuery();
						oleDbCommand9 = new OleDbCommand("Update Info Set LisanceKey=@L,LisanceName=@N Where SoftCode=4", Db.DbSoft);
						oleDbCommand9.Parameters.AddWithValue("@L", lisanceKey2);
						oleDbCommand9.Parameters.AddWithValue("@N", lisanceName2);
						oleDbCommand9.ExecuteNonQuery();
						oleDbCommand9 = new OleDbCommand("Update Info Set LisanceType=@L Where SoftCode=5", Db.DbSoft);
						oleDbCommand9.Parameters.AddWithValue("@L", version2);
						oleDbCommand9.ExecuteNonQuery();
					}
					Db.DbSoft.Close();
					MessageBoxFa.Show("عمليات بازگردانی با موفقيت به پايان رسيد.\r\nنرم افزار مجددا اجرا خواهد شد.", "اتمام");
					Utils.RestartApp();
				}
				catch
				{
					// text holds the last source path assigned before the failure; IsEnglishString
					// on it decides which of two error messages is shown.
					if (StringTools.IsEnglishString(text))
					{
						MessageBoxFa.Show("خطا در عمليات بازگردانی.\r\nدوباره امتحان کنيد", "خطا");
					}
					else
					{
						MessageBoxFa.Show("خطا در عمليات بازگردانی", "خطا");
					}
				}
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// The network checkbox is shown only for the five listed software kinds; on a server
		/// install its caption is replaced as well.
		/// </summary>
		private void RestoreForm_Load(object sender, EventArgs e)
		{
			if (ValdaLor.Code.Spec.Software != ValdaLor.Classes.Constants.Softwares.Accounting && ValdaLor.Code.Spec.Software != ValdaLor.Classes.Constants.Softwares.AccountingPlus && ValdaLor.Code.Spec.Software != ValdaLor.Classes.Constants.Softwares.Inventory && ValdaLor.Code.Spec.Software != ValdaLor.Classes.Constants.Softwares.AS && ValdaLor.Code.Spec.Software != ValdaLor.Classes.Constants.Softwares.Guard)
			{
				return;
			}
			this.chkServer.Visible = true;
			if (ValdaLor.Code.Spec.IsServer)
			{
				this.chkServer.Text = "چک اين گزينه براي بازگردانی نسخه کايناتي اين نرم افزار است";
			}
		}

		/// <summary>
		/// Disposes the designer components container before the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: wires the three button handlers and Load, makes Restore the accept
		/// button and Close the cancel button, and starts chkServer hidden.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(RestoreForm));
			this.groupBox1 = new GroupBox();
			this.chkServer = new CheckBox();
			this.txtPath = new TextBox();
			this.label1 = new Label();
			this.btnBrowse = new Button();
			this.btnRestore = new Button();
			this.btnClose = new Button();
			this.folderBrowserDialog1 = new FolderBrowserDialog();
			this.groupBox1.SuspendLayout();
			base.SuspendLayout();
			this.groupBox1.Controls.Add(this.chkServer);
			this.groupBox1.Controls.Add(this.txtPath);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.btnBrowse);
			this.groupBox1.Location = new Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(360, 138);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "بازگردانی اطلاعات";
			this.chkServer.AutoSize = true;
			this.chkServer.Location = new Point(166, 100);
			this.chkServer.Name = "chkServer";
			this.chkServer.Size = new Size(172, 17);
			this.chkServer.TabIndex = 4;
			this.chkServer.Text = "بازگردانی نسخه شبکه";
			this.chkServer.UseVisualStyleBackColor = true;
			this.chkServer.Visible = false;
			this.txtPath.AccessibleName = "مسير فايل پشتيبان";
			this.txtPath.Location = new Point(123, 60);
			this.txtPath.Name = "txtPath";
			this.txtPath.RightToLeft = RightToLeft.No;
			this.txtPath.Size = new Size(215, 21);
			this.txtPath.TabIndex = 2;
			this.txtPath.Text = "";
			this.label1.AutoSize = true;
			this.label1.Location = new Point(128, 35);
			this.label1.Name = "label1";
			this.label1.Size = new Size(213, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "مسير فايل پشتيبان را انتخاب کنيد";
			this.btnBrowse.Location = new Point(17, 58);
			this.btnBrowse.Name = "btnBrowse";
			this.btnBrowse.Size = new Size(100, 23);
			this.btnBrowse.TabIndex = 3;
			this.btnBrowse.Text = "انتخاب مسير";
			this.btnBrowse.UseVisualStyleBackColor = true;
			this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
			this.btnRestore.Location = new Point(166, 156);
			this.btnRestore.Name = "btnRestore";
			this.btnRestore.Size = new Size(100, 23);
			this.btnRestore.TabIndex = 1;
			this.btnRestore.Text = "بازگردانی";
			this.btnRestore.UseVisualStyleBackColor = true;
			this.btnRestore.Click += new EventHandler(this.btnRestore_Click);
			this.btnClose.DialogResult = DialogResult.Cancel;
			this.btnClose.Location = new Point(272, 156);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new Size(100, 23);
			this.btnClose.TabIndex = 2;
			this.btnClose.Text = "انصراف";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			base.AcceptButton = this.btnRestore;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.CancelButton = this.btnClose;
			base.ClientSize = new Size(384, 191);
			base.Controls.Add(this.btnClose);
			base.Controls.Add(this.btnRestore);
			base.Controls.Add(this.groupBox1);
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			this.MinimumSize = new Size(400, 230);
			base.Name = "RestoreForm";
			this.Text = "بازگردانی اطلاعات";
			base.Load += new EventHandler(this.RestoreForm_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
