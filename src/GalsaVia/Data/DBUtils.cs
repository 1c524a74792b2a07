/*
 * Static data-access helpers over a shared OleDb connection pair (Connection and LocalConnection).
 * They build and run SQL from field lists or table and column names, check whether rows exist,
 * pick the next unused document number, compare the stored program version with the assembly
 * version, and copy the database file into timestamped backup folders. Most public methods open
 * Connection through Utils.OpenConnection and close it before returning. The Ex-prefixed methods,
 * InsertRow, UpdateRowWithKeyLocal, GetNewFactorNumber and CheckDebtTable expect the caller to
 * have it open. ConnectToServer reads DBLocal into ServerMode and ServerPath, which later decide
 * which .mdb file GetBackupName copies.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalsaVia.Backup;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using PersianFormatting;

namespace GalsaVia.Data
{
	internal partial class DBUtils
	{
		/// <summary>
		/// Returns the first field whose SubID matches, or null when none matches or the array is
		/// empty; a null array throws.
		/// </summary>
		public static DBField GetFieldByID(int SubID, DBField[] Fields)
		{
			DBField result;
			if (Fields.FirstOrDefault((DBField item) => item.SubID == SubID) != null)
			{
				DBField field = Fields.FirstOrDefault((DBField item) => item.SubID == SubID);
				result = field;
			}
			else
			{
				result = null;
			}
			return result;
		}

		/// <summary>
		/// Linear scan returning the position of the first field with the given SubID, or -1 when
		/// there is none.
		/// </summary>
		public static int GetIndexByID(int SubID, DBField[] Fields)
		{
			int count = Fields.Length;
			for (int i = 0; i < count; i++)
			{
				if (Fields[i].SubID == SubID)
				{
					return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// Convenience overloads that pass null for the optional condition pairs and false for
		/// IgnoreConnection, so the full overload opens and closes Connection itself.
		/// </summary>
		public static bool CheckRowExist(string Table, string Field, string Value, string AdditionalCondition, int EqIndex)
		{
			return CheckRowExist(Table, Field, Value, null, null, AdditionalCondition, EqIndex, false);
		}

		public static bool CheckRowExist(string Table, string Field, string Value, string AdditionalCondition, int EqIndex, bool IgnoreConnection)
		{
			return CheckRowExist(Table, Field, Value, null, null, AdditionalCondition, EqIndex, IgnoreConnection);
		}

		public static bool CheckRowExist(string Table, string Field, string Value, string ConditionField, string ConditionValue, string AdditionalCondition, int EqIndex)
		{
			return CheckRowExist(Table, Field, Value, ConditionField, ConditionValue, null, null, AdditionalCondition, EqIndex, false);
		}

		public static bool CheckRowExist(string Table, string Field, string Value, string ConditionField, string ConditionValue, string AdditionalCondition, int EqIndex, bool IgnoreConnection)
		{
			return CheckRowExist(Table, Field, Value, ConditionField, ConditionValue, null, null, AdditionalCondition, EqIndex, IgnoreConnection);
		}

		public static bool CheckRowExist(string Table, string Field, string Value, string ConditionField, string ConditionValue, string EqField, string EqValue, string AdditionalCondition, int EqIndex)
		{
			return CheckRowExist(Table, Field, Value, ConditionField, ConditionValue, EqField, EqValue, AdditionalCondition, EqIndex, false);
		}

		/// <summary>
		/// Returns true when at least one row matches; "Top 1" limits the reader to a single row
		/// because only HasRows is inspected.
		/// </summary>
		public static bool CheckRowExist(string Table, string Field, string Value, string ConditionField, string ConditionValue, string EqField, string EqValue, string AdditionalCondition, int EqIndex, bool IgnoreConnection)
		{
			bool result = false;
			// Table, Field and the other column names are spliced into the text as given, so they
			// must be valid identifiers; only the compared values travel as parameters.
			string CheckCommand = "SELECT Top 1 * FROM " + Table + " WHERE " + Field + " = @Value";
			if (ConditionField != null && ConditionValue != null)
			{
				CheckCommand = CheckCommand + " AND " + ConditionField + " = @Condition";
			}
			if (EqField != null && EqValue != null)
			{
				CheckCommand = CheckCommand + " AND " + EqField + " <> @EqValue";
			}
			// Here AdditionalCondition acts as a column name compared against EqIndex, so a row
			// can be left out of the match: Table "T", Field "Name", AdditionalCondition "ID",
			// EqIndex 5 gives "SELECT Top 1 * FROM T WHERE Name = @Value AND ID <> 5". A negative
			// EqIndex skips this clause.
			if (EqIndex >= 0)
			{
				CheckCommand = CheckCommand + " AND " + AdditionalCondition + " <> " + EqIndex.ToString();
			}
			// With IgnoreConnection true the caller owns an already open Connection, and this
			// method neither opens nor closes it.
			if (!IgnoreConnection)
			{
				Utils.OpenConnection();
			}
			// OleDb binds parameters by position rather than by name, so they are added in the
			// same order their placeholders were appended: @Value, then @Condition, then @EqValue.
			OleDbCommand DuringCmd = new OleDbCommand(CheckCommand, Connection);
			DuringCmd.Parameters.AddWithValue("@Value", Value);
			if (ConditionField != null && ConditionValue != null)
			{
				DuringCmd.Parameters.AddWithValue("@Condition", ConditionValue);
			}
			if (EqField != null && EqValue != null)
			{
				DuringCmd.Parameters.AddWithValue("@EqValue", EqValue);
			}
			// The reader is closed before Connection is closed, because a connection still holding
			// an open reader cannot run another command.
			OleDbDataReader res = DuringCmd.ExecuteReader();
			if (res.HasRows)
			{
				result = true;
			}
			res.Close();
			if (!IgnoreConnection)
			{
				Connection.Close();
			}
			return result;
		}

		/// <summary>
		/// Same overload pattern as CheckRowExist, defaulting the missing pairs to null and
		/// IgnoreConnection to false.
		/// </summary>
		public static bool CheckRowExistDataBase(string Table, string Field, string Value, string ConditionField, string ConditionValue, string AdditionalCondition, int EqIndex)
		{
			return CheckRowExistDataBase(Table, Field, Value, ConditionField, ConditionValue, null, null, AdditionalCondition, EqIndex, false);
		}

		public static bool CheckRowExistDataBase(string Table, string Field, string Value, string ConditionField, string ConditionValue, string AdditionalCondition, int EqIndex, bool IgnoreConnection)
		{
			return CheckRowExistDataBase(Table, Field, Value, ConditionField, ConditionValue, null, null, AdditionalCondition, EqIndex, IgnoreConnection);
		}

		public static bool CheckRowExistDataBase(string Table, string Field, string Value, string ConditionField, string ConditionValue, string EqField, string EqValue, string AdditionalCondition, int EqIndex)
		{
			return CheckRowExistDataBase(Table, Field, Value, ConditionField, ConditionValue, EqField, EqValue, AdditionalCondition, EqIndex, false);
		}

		/// <summary>
		/// Builds and runs the same query, with the same parameter order and connection handling,
		/// as the full CheckRowExist overload.
		/// </summary>
		public static bool CheckRowExistDataBase(string Table, string Field, string Value, string ConditionField, string ConditionValue, string EqField, string EqValue, string AdditionalCondition, int EqIndex, bool IgnoreConnection)
		{
			bool result = false;
			string CheckCommand = "SELECT Top 1 * FROM " + Table + " WHERE " + Field + " = @Value";
			if (ConditionField != null && ConditionValue != null)
			{
				CheckCommand = CheckCommand + " AND " + ConditionField + " = @Condition";
			}
			if (EqField != null && EqValue != null)
			{
				CheckCommand = CheckCommand + " AND " + EqField + " <> @EqValue";
			}
			if (EqIndex >= 0)
			{
				CheckCommand = CheckCommand + " AND " + AdditionalCondition + " <> " + EqIndex.ToString();
			}
			if (!IgnoreConnection)
			{
				Utils.OpenConnection();
			}
			OleDbCommand DuringCmd = new OleDbCommand(CheckCommand, Connection);
			DuringCmd.Parameters.AddWithValue("@Value", Value);
			if (ConditionField != null && ConditionValue != null)
			{
				DuringCmd.Parameters.AddWithValue("@Condition", ConditionValue);
			}
			if (EqField != null && EqValue != null)
			{
				DuringCmd.Parameters.AddWithValue("@EqValue", EqValue);
			}
			OleDbDataReader res = DuringCmd.ExecuteReader();
			if (res.HasRows)
			{
				result = true;
			}
			res.Close();
			if (!IgnoreConnection)
			{
				Connection.Close();
			}
			return result;
		}

		/// <summary>
		/// Adds one positional parameter for a field unless it is marked Ignore; callers must
		/// invoke it in the same order the field's placeholder appears in the command text.
		/// </summary>
		private static void AddParameter(OleDbCommand DuringCmd, DBQueryField QueryField)
		{
			if (QueryField.DataType != DBDataType.Ignore)
			{
				// Null and DBNull both become a DBNull parameter, before any cast is tried, so an
				// empty value never hits the type switch.
				if (QueryField.Value == DBNull.Value || QueryField.Value == null)
				{
					DuringCmd.Parameters.AddWithValue("@" + QueryField.Name, DBNull.Value);
				}
				else
				{
					// Each case unboxes Value to an exact type, so Value must hold that boxed
					// type: an Integer field holding a boxed long or double throws
					// InvalidCastException.
					switch (QueryField.DataType)
					{
					case DBDataType.String:
					case DBDataType.StringTrim:
						DuringCmd.Parameters.AddWithValue("@" + QueryField.Name, (string)QueryField.Value);
						break;
					case DBDataType.Integer:
						DuringCmd.Parameters.AddWithValue("@" + QueryField.Name, (int)QueryField.Value);
						break;
					case DBDataType.Double:
						DuringCmd.Parameters.AddWithValue("@" + QueryField.Name, (double)QueryField.Value);
						break;
					case DBDataType.Date:
						DuringCmd.Parameters.AddWithValue("@" + QueryField.Name, (DateTime)QueryField.Value);
						break;
					case DBDataType.Boolean:
						DuringCmd.Parameters.AddWithValue("@" + QueryField.Name, (bool)QueryField.Value);
						break;
					// DateTime and Now values are written into the SQL text as literals by the
					// insert and update builders, so no parameter is added for them here.
					case DBDataType.DateTime:
					case DBDataType.Now:
						break;
					}
				}
			}
		}

		/// <summary>
		/// Assigns the first field a key one above the current maximum of that column, inserts the
		/// row and returns the new key.
		/// </summary>
		public static int InsertRowIdentity(List<DBQueryField> Collection, string Table)
		{
			Utils.OpenConnection();
			OleDbCommand IDCommand = new OleDbCommand("SELECT MAX(" + Collection[0].Name + ") FROM " + Table, Connection);
			int Identity = 1;
			try
			{
				// On an empty table MAX returns DBNull and the cast throws; the empty catch then
				// leaves Identity at 1. A maximum of 41 gives 42.
				Identity = (int)IDCommand.ExecuteScalar() + 1;
			}
			catch
			{
			}
			// The computed key is stored in the first field before InsertRow builds its column
			// list, so it is inserted like any other value.
			Collection[0].Value = Identity;
			InsertRow(Collection, Table);
			Connection.Close();
			return Identity;
		}

		/// <summary>
		/// Runs on Connection without opening it. The column list and value list are built in one
		/// pass, so column n and value n always belong to the same field.
		/// </summary>
		public static void InsertRow(List<DBQueryField> DBCollection, string Table)
		{
			string FieldName = "";
			string FieldValue = "";
			foreach (DBQueryField QueryField in DBCollection)
			{
				if (QueryField.DataType != DBDataType.Ignore)
				{
					// A DateTime field with a value becomes a #yyyy/MM/dd# literal formatted with
					// the invariant culture, so the date text does not depend on the system
					// locale. A Now field becomes NOW(). AddParameter adds nothing for these types
					// when they carry a non-null value, which keeps the remaining parameters
					// aligned with their placeholders.
					if (QueryField.Value != DBNull.Value && QueryField.Value != null && QueryField.DataType == DBDataType.DateTime)
					{
						FieldName = FieldName + ", " + QueryField.Name;
						FieldValue = FieldValue + ", #" + ((DateTime)QueryField.Value).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "#";
					}
					else if (QueryField.Value != DBNull.Value && QueryField.DataType == DBDataType.Now)
					{
						FieldName = FieldName + ", " + QueryField.Name;
						FieldValue += ", NOW()";
					}
					else
					{
						FieldName = FieldName + ", " + QueryField.Name;
						FieldValue = FieldValue + ", @" + QueryField.Name;
					}
				}
			}
			// Substring(2) strips the leading ", " from both lists; if every field is Ignore, both
			// strings are empty and Substring throws ArgumentOutOfRangeException.
			OleDbCommand DuringCmd = new OleDbCommand("INSERT INTO  " + Table + "(" + FieldName.Substring(2) + ") VALUES(" + FieldValue.Substring(2) + ")", Connection);
			foreach (DBQueryField DBQuryField in DBCollection)
			{
				AddParameter(DuringCmd, DBQuryField);
			}
			DuringCmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Opens Connection, runs the keyed update and closes it again, returning the number of
		/// affected rows.
		/// </summary>
		public static int UpdateRowWithKey(List<DBQueryField> Collection, string Table)
		{
			Utils.OpenConnection();
			int res = UpdateRowWithKeyLocal(Collection, Table);
			Connection.Close();
			return res;
		}

		/// <summary>
		/// The first field in Collection is the key used in WHERE, and the remaining fields form
		/// the SET list; Connection must already be open.
		/// </summary>
		public static int UpdateRowWithKeyLocal(List<DBQueryField> Collection, string Table)
		{
			string UpdateString = "";
			// The loop starts at 1 so the key is never assigned. For example [ID=7, Name, Qty] on
			// table T gives "UPDATE T SET Name = @Name, Qty = @Qty WHERE ID = @ID".
			for (int i = 1; i < Collection.Count; i++)
			{
				if (Collection[i].DataType != DBDataType.Ignore)
				{
					if (Collection[i].Value != DBNull.Value && Collection[i].Value != null && Collection[i].DataType == DBDataType.DateTime)
					{
						string TempValue = ((DateTime)Collection[i].Value).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture);
						UpdateString = string.Concat(new string[]
						{
							UpdateString,
							", ",
							Collection[i].Name,
							" = #",
							TempValue,
							"#"
						});
					}
					else if (Collection[i].Value != DBNull.Value && Collection[i].DataType == DBDataType.Now)
					{
						UpdateString = UpdateString + ", " + Collection[i].Name + " = NOW()";
					}
					else
					{
						UpdateString = UpdateString + ", " + Collection[i].Name + " = @" + Collection[i].Name;
					}
				}
			}
			// As in InsertRow, date and NOW values are literals, and Substring(2) needs at least
			// one non-Ignore field after the key.
			OleDbCommand DuringCmd = new OleDbCommand("UPDATE " + Table + " SET " + UpdateString.Substring(2) + " WHERE " + Collection[0].Name + " = @" + Collection[0].Name, Connection);
			for (int j = 1; j < Collection.Count; j++)
			{
				AddParameter(DuringCmd, Collection[j]);
			}
			// The key parameter is added last because the WHERE placeholder follows every SET
			// placeholder and OleDb binds by position.
			AddParameter(DuringCmd, Collection[0]);
			return DuringCmd.ExecuteNonQuery();
		}

		public static int UpdateRow(string Command, List<DBQueryField> Collection)
		{
			string UpdateString = "";
			foreach (DBQueryField QueryField in Collection)
			{
				UpdateString = UpdateString + " AND " + QueryField.Name + " = @" + QueryField.Name;
			}
			// Substring(4) removes "AND" from the first " AND " and leaves a leading space; an
			// empty Collection leaves an empty string and makes Substring throw.
			string FullCommand = "UPDATE " + Command + " WHERE " + UpdateString.Substring(4);
			Utils.OpenConnection();
			OleDbCommand DuringCmd = new OleDbCommand(FullCommand, Connection);
			foreach (DBQueryField DBQuryField in Collection)
			{
				AddParameter(DuringCmd, DBQuryField);
			}
			int res = DuringCmd.ExecuteNonQuery();
			Connection.Close();
			return res;
		}

		/// <summary>
		/// These run raw SQL on the shared connections without opening or closing them, so the
		/// caller must manage the connection state.
		/// </summary>
		public static int ExExecNonQueryCmd(string Command)
		{
			return new OleDbCommand(Command, Connection).ExecuteNonQuery();
		}

		public static int ExExecLocalNonQueryCmd(string Command)
		{
			return new OleDbCommand(Command, LocalConnection).ExecuteNonQuery();
		}

		public static object ExExecScalarCmd(string Command)
		{
			return new OleDbCommand(Command, Connection).ExecuteScalar();
		}

		/// <summary>
		/// Finds the next document number that is not yet used in Table, formatted by the pattern
		/// whose ID equals Type. The duplicate check uses Connection directly, so the caller must
		/// have it open.
		/// </summary>
		public static string GetNewFactorNumber(string Table, string Field, string Condition, string NumberField, Constants.FactorPatterns Type)
		{
			DateTime? StartDate = null;
			DateTime? EndDate = null;
			int secID = 0;
			// If no pattern has a matching ID, secID stays 0 and the first pattern in the list is
			// used.
			for (int j = 0; j < Spec.FactorPatternsList.Length; j++)
			{
				if (Spec.FactorPatternsList[j].ID == (int)Type)
				{
					secID = j;
					break;
				}
			}
			// The pattern's reset code is mapped to a period code for Utils.SetDates, which fills
			// StartDate and EndDate. NeedDate is true only for reset IDs below 4, and a reset ID
			// outside 0 to 7 leaves the period code at 0.
			int Number = 1;
			int ResetID = Pattern.GetResetID(Spec.FactorPatternsList[secID].ResetCode);
			bool NeedDate = ResetID < 4;
			int APread = 0;
			switch (ResetID)
			{
			case 0:
				APread = 1;
				break;
			case 1:
			case 4:
				APread = 2;
				break;
			case 2:
			case 5:
				APread = 3;
				break;
			case 3:
			case 6:
				APread = 4;
				break;
			case 7:
				APread = 7;
				break;
			}
			Utils.SetDates(APread, ref StartDate, ref EndDate, NeedDate);
			Pattern ThisFactorPattern = Spec.FactorPatternsList[secID];
			ThisFactorPattern.TempNumber = ThisFactorPattern.MaxNumber;
			// A negative MaxNumber means the last number is read from the table as MAX(Field)
			// within the date window; a failed query or an empty result gives 0.
			if (ThisFactorPattern.MaxNumber < 0)
			{
				OleDbCommand SendComd = Utils.GetDateCmd("SELECT MAX(" + Field + ") FROM " + Table + " WHERE ", Condition, StartDate, EndDate);
				try
				{
					Number = (int)SendComd.ExecuteScalar();
				}
				catch
				{
					Number = 0;
				}
			}
			else
			{
				// Otherwise MaxNumber is continued only when MaxDate falls inside the window; if
				// it falls outside, Number stays 1. With MaxNumber 5 and an in-range MaxDate,
				// Number becomes 6 and the first candidate tried is 7.
				bool ValidByDate = true;
				DateTime? startDate = StartDate;
				if (startDate.HasValue && Spec.FactorPatternsList[secID].MaxDate < startDate.GetValueOrDefault())
				{
					ValidByDate = false;
				}
				else
				{
					DateTime? endDate = EndDate;
					if (endDate.HasValue && Spec.FactorPatternsList[secID].MaxDate > endDate.GetValueOrDefault())
					{
						ValidByDate = false;
					}
				}
				if (ValidByDate)
				{
					Number = Spec.FactorPatternsList[secID].MaxNumber + 1;
				}
			}
			// Raises the base to Start - 1, so the first candidate is never below Start: with
			// Start 100 and a table maximum of 12, Number becomes 99 and the loop tries 100 first.
			if (Number < Spec.FactorPatternsList[secID].Start - 1)
			{
				Number = Spec.FactorPatternsList[secID].Start - 1;
			}
			ThisFactorPattern.TempNumber = Number;
			string factorNumber = "";
			string PriFacNum;
			int FoundCount;
			// Each pass increments Number, formats a candidate and counts rows whose NumberField
			// equals it; the loop ends at the first candidate with a count of 0.
			do
			{
				Number++;
				PriFacNum = Pattern.GetFactorNumber(DateTime.Today, Number, Spec.FactorPatternsList[secID].PatternCode);
				// If the formatted text did not change after Number was incremented, further
				// increments cannot produce a new value, so the loop stops and returns that text
				// as is.
				if (factorNumber == PriFacNum)
				{
					break;
				}
				factorNumber = PriFacNum;
				// A failed count leaves FoundCount at 0, which ends the loop and accepts the
				// current candidate.
				OleDbCommand CheckCmd = new OleDbCommand("SELECT COUNT(" + Field + ") FROM " + Table + " WHERE " + NumberField + " = @FactorNumber", Connection);
				CheckCmd.Parameters.AddWithValue("@FactorNumber", PriFacNum ?? "");
				FoundCount = 0;
				try
				{
					FoundCount = (int)CheckCmd.ExecuteScalar();
				}
				catch
				{
				}
			}
			while (FoundCount != 0);
			return PriFacNum;
		}

		/// <summary>
		/// Overload that passes an empty extra condition.
		/// </summary>
		public static bool CheckValueInTableIndex(string Value, string Ind, int SelectedIndex)
		{
			return CheckValueInTableIndex(Value, Ind, SelectedIndex, "");
		}

		/// <summary>
		/// Value is used both as the counted column and as the table name, and AdditionalCondition
		/// is appended directly after the number, so it needs its own leading space and AND:
		/// ("Goods", "Cat", 3, " AND Qty &gt; 0") gives "SELECT COUNT(Goods) FROM Goods WHERE Cat =
		/// 3 AND Qty &gt; 0".
		/// </summary>
		public static bool CheckValueInTableIndex(string Value, string Ind, int SelectedIndex, string AdditionalCondition)
		{
			Utils.OpenConnection();
			int factorCount = (int)ExExecScalarCmd(string.Concat(new object[]
			{
				"SELECT COUNT(",
				Value,
				") FROM ",
				Value,
				" WHERE ",
				Ind,
				" = ",
				SelectedIndex.ToString(),
				AdditionalCondition
			}));
			Connection.Close();
			return factorCount > 0;
		}

		/// <summary>
		/// Returns true when version1 is lower than version2. System.Version compares each part
		/// numerically, so "1.2" is lower than "1.10". Malformed input throws from the Version
		/// constructor.
		/// </summary>
		public static bool CheckVersion(string version1, string version2)
		{
			Version inst = new Version(version2);
			Version original = new Version(version1);
			return original.CompareTo(inst) < 0;
		}

		/// <summary>
		/// When the running assembly is newer than the version stored in ProgramVer, writes the
		/// assembly version there and returns true. Connection must already be open, and any
		/// failure (missing table, null or unparsable value) returns false.
		/// </summary>
		public static bool CheckInstallerBiggerThanDB()
		{
			try
			{
				Version version = new Version((string)ExExecScalarCmd("SELECT Ver FROM ProgramVer"));
				Version version2 = Assembly.GetExecutingAssembly().GetName().Version;
				if (version2.CompareTo(version) > 0)
				{
					ExExecNonQueryCmd("UPDATE ProgramVer SET Ver = '" + version2 + "'");
					return true;
				}
			}
			catch
			{
			}
			return false;
		}

		/// <summary>
		/// Returns false and shows a message when the assembly and ProgramVer versions differ in
		/// either direction. Equal versions, and any exception, fall through to true.
		/// </summary>
		public static bool CheckVersionEqual()
		{
			try
			{
				Utils.OpenConnection();
				Version version = new Version((string)ExExecScalarCmd("SELECT Ver FROM ProgramVer"));
				Version version2 = Assembly.GetExecutingAssembly().GetName().Version;
				if (version2.CompareTo(version) > 0)
				{
					Connection.Close();
					MessageBoxFa.Show("?????? ??????? ?? ??????? ???????? ? ?????? ???? ?????\u200c??????? ???. ?????? ???????? ? ?????? ???????\u200c??? ???? ????? ?????? ??.\n?????? ???? ??????? ???: " + version2 + "\n?????? ???? ???????? ?????? ??: " + version, "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return false;
				}
				// When the assembly is older than the database, a Yes answer runs
				// Utils.CheckUpdatesNet and then Utils.ExitApp.
				if (version2.CompareTo(version) < 0)
				{
					Connection.Close();
					if (MessageBoxFa.Show("?????? ??????? ?? ??????? ????? ????? ? ?????? ???? ?????\u200c??????? ???. ?????\u200c??? ?? ???? ?????? ???? ??? ???? ?????? ???. ?? ???? ???????\u200c????? ???\u200c???? ???? ????? ?????? ??.\n?????? ???? ?? ???? ???????\u200c????? ???? ???: " + version2 + "\n?????? ???? ???????? ?? ???? ???????\u200c????? ???: " + version, "???? ???? ?????\u200c???\u200c??", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.Yes)
					{
						Utils.CheckUpdatesNet();
						Utils.ExitApp();
					}
					return false;
				}
			}
			catch
			{
			}
			finally
			{
				// The finally block closes Connection on every path. Calling Close on an
				// OleDbConnection that is already closed does not throw, so the earlier closes in
				// the branches cause no error here.
				Connection.Close();
			}
			return true;
		}

		/// <summary>
		/// Compares Spec.Version with ProgramVer and returns false, after a message, only when
		/// Spec.Version is higher.
		/// </summary>
		public static bool CheckVersionEqualDataBase()
		{
			try
			{
				string version = "";
				string serverType = ServerType;
				// Each recognised ServerType assigns the same Spec.Version. Any other value,
				// including null, leaves version empty; new Version("") then throws, the catch
				// swallows it, and the method returns true.
				if (serverType == "Access" || serverType == "MSSQL2008R2")
				{
					version = Spec.Version;
				}
				else if (serverType == "SqlLocalDB" || serverType == "LocalDB")
				{
					version = Spec.Version;
				}
				else if (serverType == "MySQL" || serverType == "MariaDB")
				{
					version = Spec.Version;
				}
				Utils.OpenConnection();
				Version version2 = new Version((string)ExExecScalarCmd("SELECT Ver FROM ProgramVer"));
				Version version3 = new Version(version);
				if (version3.CompareTo(version2) > 0)
				{
					Connection.Close();
					MessageBoxFa.Show("???? ???? ???????? ???? ???????? ???? ???????? ?????\u200c??? ???? ??????? ????? ???.\n?????? ???? ???????? ???\u200c???: " + version3 + "\n?????? ???? ???????? ?? ??????: " + version2, "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return false;
				}
			}
			catch
			{
			}
			finally
			{
				Connection.Close();
			}
			return true;
		}

		/// <summary>
		/// Reads Ver from the ProgramVer row with the highest Counter. An empty table makes
		/// ExecuteScalar return null, ToString throws, and the method returns "".
		/// </summary>
		public static string GetProgramVerServer()
		{
			Utils.OpenConnection();
			OleDbCommand ExpireCmd = new OleDbCommand("SELECT TOP 1 Ver FROM ProgramVer ORDER BY Counter DESC", Connection);
			string res = "";
			try
			{
				res = ExpireCmd.ExecuteScalar().ToString();
			}
			catch
			{
			}
			Connection.Close();
			return res;
		}

		/// <summary>
		/// Probes DebtV3 with a count query on the already open Connection. Only when that probe
		/// throws does it run the UPDATE on Vars, on the same connection.
		/// </summary>
		public static void CheckDebtTable()
		{
			bool firstdonotexists = true;
			OleDbCommand SQLCmd = new OleDbCommand("SELECT Count(*) FROM DebtV3", Connection);
			try
			{
				SQLCmd.ExecuteReader().Close();
				firstdonotexists = false;
			}
			catch
			{
				firstdonotexists = true;
			}
			if (firstdonotexists)
			{
				ExExecNonQueryCmd("UPDATE Vars SET DebtTab='DebtV3'");
			}
		}

		/// <summary>
		/// Maps document types to finance types one to one; any type without a case, including
		/// Creditor, Debtor and the factor types, falls back to Pay.
		/// </summary>
		public static FinanceTypes DocTypeToFinance(DocTypes DocType)
		{
			switch (DocType)
			{
			case DocTypes.Received:
				return FinanceTypes.Received;
			case DocTypes.Pay:
				return FinanceTypes.Pay;
			case DocTypes.Fund:
				return FinanceTypes.Fund;
			case DocTypes.Harvest:
				return FinanceTypes.Harvest;
			case DocTypes.Income:
				return FinanceTypes.Income;
			case DocTypes.Cost:
				return FinanceTypes.Cost;
			case DocTypes.BuyCheck:
				return FinanceTypes.BuyCheck;
			case DocTypes.SellCheck:
				return FinanceTypes.SellCheck;
			case DocTypes.Transfer:
				return FinanceTypes.Transfer;
			case DocTypes.Wage:
				return FinanceTypes.Wage;
			case DocTypes.Dealing:
				return FinanceTypes.Dealing;
			}
			return FinanceTypes.Pay;
		}

		/// <summary>
		/// Maps document types to message sections; types without a case, such as Cost, Transfer or
		/// Dealing, fall back to the Pay section.
		/// </summary>
		public static SMS.SMSSections DocTypeToSMSSection(DocTypes DocType)
		{
			switch (DocType)
			{
			case DocTypes.Received:
				return SMS.SMSSections.Receive;
			case DocTypes.Pay:
				return SMS.SMSSections.Pay;
			case DocTypes.Fund:
				return SMS.SMSSections.Fund;
			case DocTypes.Harvest:
				return SMS.SMSSections.Harvest;
			case DocTypes.Income:
				return SMS.SMSSections.Income;
			case DocTypes.Creditor:
				return SMS.SMSSections.AddCreditor;
			case DocTypes.Debtor:
				return SMS.SMSSections.AddDebtor;
			case DocTypes.Enter:
				return SMS.SMSSections.InvEntry;
			case DocTypes.Exit:
				return SMS.SMSSections.InvExit;
			case DocTypes.InBack:
				return SMS.SMSSections.InvInBack;
			case DocTypes.OutBack:
				return SMS.SMSSections.InvOutBack;
			case DocTypes.BuyFactor:
				return SMS.SMSSections.FactorBuy;
			case DocTypes.SellFactor:
				return SMS.SMSSections.FactorSell;
			case DocTypes.BackFactor:
				return SMS.SMSSections.FactorBack;
			case DocTypes.ReturnFactor:
				return SMS.SMSSections.FactorReturn;
			case DocTypes.PreSellFactor:
				return SMS.SMSSections.FactorPrv;
			case DocTypes.Wage:
				return SMS.SMSSections.Wage;
			}
			return SMS.SMSSections.Pay;
		}

		/// <summary>
		/// Counts Finance rows with the given code, bank name and SubID that join to Buysell and
		/// Banks. Null code or bank becomes "", and the parameters are added in placeholder order.
		/// The value returned by DBTransaction.Suspend is handed to DBTransaction.Resume after the
		/// count.
		/// </summary>
		public static bool CheckDoubleCheckCode(string Code, string BankName, int SubID)
		{
			bool InTransaction = DBTransaction.Suspend();
			OleDbCommand CheckCmd = new OleDbCommand("SELECT COUNT(Finance.ID) FROM Finance INNER JOIN Buysell ON Finance.Factor = Buysell.ID INNER JOIN Banks ON Finance.CheckBank = Banks.ID WHERE Finance.BoxCode=3 AND Finance.Code= @Code AND Banks.Name = @BankName AND Finance.SubID = @SubID", Connection);
			CheckCmd.Parameters.AddWithValue("@Code", Code ?? "");
			CheckCmd.Parameters.AddWithValue("@BankName", BankName ?? "");
			CheckCmd.Parameters.AddWithValue("@SubID", SubID);
			int FactorCount = (int)CheckCmd.ExecuteScalar();
			DBTransaction.Resume(InTransaction);
			return FactorCount > 0;
		}

		/// <summary>
		/// Returns 0 when ExpValue reads "true" in any letter case, -1 when ExpTime is DBNull, and
		/// 1 when ExpTime is more than seven days before today; otherwise 0. A missing Vars row, or
		/// any failed read or cast, also gives 0.
		/// </summary>
		public static int GetUserExpireCount()
		{
			int res;
			try
			{
				object ress = ExExecScalarCmd("SELECT ExpValue FROM Vars");
				if (ress != DBNull.Value && ress.ToString().ToLower() == "true")
				{
					res = 0;
				}
				else
				{
					object ExpireDate = ExExecScalarCmd("SELECT ExpTime FROM Vars");
					if (ExpireDate == DBNull.Value)
					{
						res = -1;
					}
					else if (((DateTime)ExpireDate).Date < DateTime.Today.AddDays(-7.0))
					{
						// An ExpTime eight days before today is earlier than today minus seven and
						// yields 1; exactly seven days before today is not earlier, so the method
						// returns 0.
						res = 1;
					}
					else
					{
						res = 0;
					}
				}
			}
			catch
			{
				res = 0;
			}
			return res;
		}

		/// <summary>
		/// Succeeds only if the .mdb file exists in Spec.CurrentDirectory and a count on LogUsers
		/// can be read through Connection; each failure shows a message and returns false.
		/// </summary>
		public static bool CheckAccessDB()
		{
			string DBFile = Spec.CurrentDirectory + "\\" + Spec.DBName + ".mdb";
			if (!File.Exists(DBFile))
			{
				MessageBoxFa.Show("???? ???? ????? " + DBFile, "???? ?????? ???? ???", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return false;
			}
			try
			{
				Utils.OpenConnection();
				OleDbDataReader SQLread = new OleDbCommand("SELECT Count(*) FROM LogUsers", Connection).ExecuteReader();
				SQLread.Read();
				SQLread.Close();
				Connection.Close();
			}
			catch
			{
				MessageBoxFa.Show("???? ???? ????? ???? ???? ???.", "??? ?? ???? ??? ?????", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Loads Path and Server from the first DBLocal row into ServerPath and ServerMode. Any
		/// failure (no row, an unparsable Server value) is swallowed, leaving those fields as set
		/// up to that point, and LocalConnection is closed in every case.
		/// </summary>
		private static void ReadLocalSettings()
		{
			try
			{
				Utils.OpenConnectionLocal();
				OleDbDataReader SQLread = new OleDbCommand("SELECT Path,Server FROM DBLocal", LocalConnection).ExecuteReader();
				SQLread.Read();
				ServerPath = SQLread["Path"].ToString();
				ServerMode = bool.Parse(SQLread["Server"].ToString());
				SQLread.Close();
			}
			catch
			{
			}
			finally
			{
				LocalConnection.Close();
			}
		}

		/// <summary>
		/// On a client (Spec.IsServer false) in server mode, redirects Connection and
		/// Spec.CurrentDirectory to ServerPath. Returns false only when the server database file is
		/// missing, and in that case Connection has already been replaced.
		/// </summary>
		public static bool ConnectToServer()
		{
			if (!Spec.IsServer)
			{
				ReadLocalSettings();
				if (ServerMode)
				{
					// ServerPath is concatenated directly with the file name, so it must end with
					// a path separator.
					Connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ServerPath + Spec.DBNameServer + ".mdb;Jet OLEDB:Database Password=" + Spec.DBPassServer);
					Spec.CurrentDirectory = ServerPath;
					string FreeDBPath = ServerPath + Spec.DBNameServer + ".mdb";
					if (!File.Exists(FreeDBPath))
					{
						string FilePath = FreeDBPath;
						// For the message only, every double-backslash pair in the path is
						// removed, including the UNC prefix.
						if (FreeDBPath.StartsWith("\\\\"))
						{
							FilePath = FreeDBPath.Replace("\\\\", "") + "";
						}
						MessageBoxFa.Show("??? ?????? ???????? ??? ?? ?????? " + FilePath, "??? ???? ?????? ???", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
						return false;
					}
				}
			}
			return true;
		}

		/// <summary>
		/// After the user confirms, empties DBLocal and restarts the application; on the next start
		/// ReadLocalSettings finds no row.
		/// </summary>
		public static void ResetLocalDB()
		{
			if (MessageBoxFa.Show("?? ???? ?????? ???? ?????\u200c???\u200c?? ????? ???? ???.\n?? ???? ??? ?? ???? ??? ???? ???\u200c??????? ??? ???? ???? ???? ????\u200c??.\n???? ???\u200c??? ???\u200c????? ????? ???? ???.\n?? ????? ? ???????? ???? ???? ???\u200c???\u200c?? ???\u200c?? ?? ???? ???\u200c??????.\n?? ????? ?????\u200c???\u200c?? ???? ???? ???? ???. \n?? ???? ?? ???? ???? ??? ????? ???? ?????\u200c???\u200c??\n???? ????? ???? ???", "???? =&g ??\u200c?????", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.Yes)
			{
				ClearLocalDB();
				Utils.RestartApp();
			}
		}

		public static void ClearLocalDB()
		{
			Utils.OpenConnectionLocal();
			ExExecLocalNonQueryCmd("DELETE FROM DBLocal");
			LocalConnection.Close();
		}

		/// <summary>
		/// Opens and closes Conn itself, so Conn must be closed on entry. The four restrictions map
		/// to catalog, schema, table name and table type, so only entries of type "Table" are
		/// returned.
		/// </summary>
		public static List<string> GetMSSQLDBs(OleDbConnection Conn)
		{
			string[] CompInfo = new string[]
			{
				null,
				null,
				null,
				"Table"
			};
			Conn.Open();
			DataTable tableDB = Conn.GetSchema("TABLES", CompInfo);
			Conn.Close();
			List<string> TablesList = new List<string>();
			for (int Index = 0; Index < tableDB.Rows.Count; Index++)
			{
				// Column 2 of the OleDb TABLES schema is TABLE_NAME.
				TablesList.Add(tableDB.Rows[Index][2].ToString());
			}
			return TablesList;
		}

		/// <summary>
		/// Opens Connection if it is not already open and returns true only in that case; passing
		/// that result to CloseStateOpened closes just what this call opened.
		/// </summary>
		public static bool ConnStateOpen()
		{
			bool Opened = Connection.State != ConnectionState.Open;
			if (Opened)
			{
				Utils.OpenConnection();
			}
			return Opened;
		}

		public static void CloseStateOpened(bool State)
		{
			if (State)
			{
				Connection.Close();
			}
		}

		/// <summary>
		/// Returns true when automatic backup is off or not yet due. A BackupDays value of 0 makes
		/// it due on every call; otherwise at least BackupDays whole days must have passed since
		/// LastBackup, so 2.5 days against BackupDays 3 is not due.
		/// </summary>
		public static bool AutoBackUpDB()
		{
			if (!Utils.DisplayData.BackupAuto)
			{
				return true;
			}
			TimeSpan now = new TimeSpan(DateTime.Now.Ticks);
			TimeSpan old = new TimeSpan(Utils.DisplayData.LastBackup.Ticks);
			if (Utils.DisplayData.BackupDays == 0 || now.Subtract(old).TotalDays >= (double)Utils.DisplayData.BackupDays)
			{
				try
				{
					// GetBackupName performs the copy and returns the copied file's path; only
					// after that file is confirmed to exist is LastBackup set to today.
					if (!File.Exists(GetBackupName(Utils.DisplayData.BackupPath, BackupTypes.Auto)))
					{
						return false;
					}
					Utils.OpenConnection();
					ExExecNonQueryCmd("UPDATE Vars SET LastBackup = " + PersianFormatter.ToSqlDate(DateTime.Today));
					Connection.Close();
				}
				catch
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Same due-date rule as AutoBackUpDB, using the web backup settings; LastBackupWeb is
		/// updated only when the dialog returns OK.
		/// </summary>
		public static bool AutoBackUpDBWeb()
		{
			if (!Utils.DisplayData.BackupWebAuto)
			{
				return true;
			}
			TimeSpan now = new TimeSpan(DateTime.Now.Ticks);
			TimeSpan old = new TimeSpan(Utils.DisplayData.LastBackupWeb.Ticks);
			if (Utils.DisplayData.BackupWebDays == 0 || now.Subtract(old).TotalDays >= (double)Utils.DisplayData.BackupWebDays)
			{
				try
				{
					// BackupWebType 0 builds the loading form from the FTP settings; any other
					// value builds it from the mail settings.
					if (((Utils.DisplayData.BackupWebType == 0) ? new WebBackupLoadingForm(Utils.DisplayData.BackupWebFtpServer, Utils.DisplayData.BackupWebFtpUser, Utils.DisplayData.BackupWebFtpPass, false) : new WebBackupLoadingForm(Utils.DisplayData.BackupWebMailServer, Utils.DisplayData.BackupWebPort, Utils.DisplayData.BackupWebSsl, Utils.DisplayData.BackupWebMailUser, Utils.DisplayData.BackupWebMailPass, Utils.DisplayData.BackupWebMailSender, Utils.DisplayData.BackupWebMailReceiver, false)).ShowDialog() == DialogResult.OK)
					{
						Utils.OpenConnection();
						ExExecNonQueryCmd("UPDATE Vars SET LastBackupWeb = " + PersianFormatter.ToSqlDate(DateTime.Today));
						Connection.Close();
						return true;
					}
					return false;
				}
				catch
				{
					return false;
				}
			}
			return true;
		}

		public static string GetBackupName(BackupTypes bt)
		{
			return GetBackupName(bt, "");
		}

		public static string GetBackupName(string BackupPathHard, BackupTypes bt)
		{
			return GetBackupName(BackupPathHard, bt, "");
		}

		/// <summary>
		/// Uses a "Backup" folder under Spec.CurrentDirectory, adding a separator first only when
		/// the directory does not already end with one.
		/// </summary>
		public static string GetBackupName(BackupTypes bt, string Append)
		{
			string BackupPath = Spec.CurrentDirectory;
			if (BackupPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
			{
				BackupPath += "Backup" + Path.DirectorySeparatorChar;
			}
			else
			{
				BackupPath += Path.DirectorySeparatorChar + "Backup" + Path.DirectorySeparatorChar;
			}
			return GetBackupName(BackupPath, bt, Append);
		}

		/// <summary>
		/// Copies the active .mdb into a new timestamped folder under BackupPathHard, logs the
		/// backup and returns the path of the copied file.
		/// </summary>
		public static string GetBackupName(string BackupPathHard, BackupTypes bt, string Append)
		{
			string[] BackupNamePrefix = new string[]
			{
				"PreA",
				"Auto",
				"Last",
				"Done",
				"Sms",
				"Sdu",
				"Man",
				"Duna",
				"Del",
				"DelAll",
				"ALog",
				"Past",
				"Mig",
				"ExcImp",
				"PriImp",
				"FtpSql",
				"Comb",
				"Server",
				"Import"
			};
			string[] CodeBackupSuffixs = new string[]
			{
				"Pre",
				"A",
				"L",
				"Done",
				"Sms",
				"Sdu",
				"Man",
				"Dna",
				"Del",
				"Del",
				"Log",
				"Hst",
				"Mig",
				"ExcImp",
				"PriImp",
				"Web",
				"Comb",
				"Server",
				"Import"
			};
			// The folder name is the local time as yyyyMMddHHmmss, followed by the prefix for bt
			// and then Append, for example "<stamp>Auto". Both name arrays are indexed by the
			// enum's integer value, so each needs an entry for every BackupTypes value in numeric
			// order.
			string saving_file_name = DateTime.Now.ToString("yyyyMMddHHmmss") + BackupNamePrefix[(int)bt] + Append;
			string final_save_path = BackupPathHard;
			if (!final_save_path.EndsWith(Path.DirectorySeparatorChar.ToString()))
			{
				final_save_path += Path.DirectorySeparatorChar;
			}
			string original_db_path = "";
			string backup_db_path = "";
			// ServerMode selects the server database and software names; otherwise the local names
			// are used. The source file is always taken from Spec.CurrentDirectory.
			if (ServerMode)
			{
				final_save_path = Path.Combine(final_save_path, Spec.SoftwareNameServer + " - " + saving_file_name);
				Directory.CreateDirectory(final_save_path);
				original_db_path = Path.Combine(Spec.CurrentDirectory, Spec.DBNameServer + ".mdb");
				backup_db_path = Path.Combine(final_save_path, Spec.DBNameServer + ".mdb");
			}
			else
			{
				final_save_path = Path.Combine(final_save_path, Spec.SoftwareName + " - " + saving_file_name);
				Directory.CreateDirectory(final_save_path);
				original_db_path = Path.Combine(Spec.CurrentDirectory, Spec.DBName + ".mdb");
				backup_db_path = Path.Combine(final_save_path, Spec.DBName + ".mdb");
			}
			// The copy overwrites any file of the same name; if this copy fails, the exception
			// propagates and nothing is logged.
			File.Copy(original_db_path, backup_db_path, true);
			string FilePath = backup_db_path;
			bool CopyPictures = false;
			// Only the listed backup types also copy image and support files; types such as Auto,
			// Last and Mig copy just the database.
			switch (bt)
			{
			case BackupTypes.PreA:
			case BackupTypes.Sms:
			case BackupTypes.Sdu:
			case BackupTypes.Man:
			case BackupTypes.Duna:
			case BackupTypes.Del:
			case BackupTypes.DelAll:
			case BackupTypes.PriImp:
			case BackupTypes.Comb:
			case BackupTypes.Server:
			case BackupTypes.Import:
				CopyPictures = true;
				break;
			}
			if (CopyPictures)
			{
				string[] PicFiles = new string[]
				{
					"LastSignature.TFS",
					"Logo.TFS",
					"BackGround.JPG",
					"LogoReport.JPG",
					"SignReport.JPG",
					"RecieveSsPrompt.png",
					"PaySsPrompt.png"
				};
				foreach (string FileName in PicFiles)
				{
					try
					{
						// Each file is copied with a "pic" prefix into the backup folder. A
						// missing or locked file is skipped by the empty catch, so the remaining
						// files are still attempted.
						string FromFile = Path.Combine(Spec.CurrentDirectory, FileName);
						string ToFile = Path.Combine(final_save_path, "pic" + FileName);
						Directory.CreateDirectory(Path.Combine(final_save_path, "picbackground"));
						File.Copy(FromFile, ToFile, true);
					}
					catch (Exception)
					{
					}
				}
				// An empty Spec.PicDir skips copying the picture directory.
				if (Spec.PicDir != "")
				{
					string BackupPath = Path.Combine(Spec.CurrentDirectory, Spec.PicDir);
					string ReportsPath = Path.Combine(final_save_path, Spec.PicDir);
					Utils.CopyDirectory(BackupPath, ReportsPath);
				}
			}
			// The log name comes from the second array, which gives some types the same suffix
			// (Del and DelAll both log "Del").
			Log.Insert(new Log
			{
				Name = CodeBackupSuffixs[(int)bt],
				Type = 1,
				Desc = FilePath
			});
			return FilePath;
		}

		/// <summary>
		/// Makes a Last backup first, then runs idcount.exe with the encrypted name@password text
		/// as its argument and reads the first line it prints.
		/// </summary>
		public static string GetHardDiskID()
		{
			GetBackupName(BackupTypes.Last);
			// If encryption throws, the plain name@password text is passed as the argument
			// instead.
			string DbConnPass = Spec.DBName + "@" + Spec.DBPass;
			try
			{
				DbConnPass = StringCipher.Encrypt(DbConnPass, "hardid");
			}
			catch
			{
			}
			Process PallDownload = new Process
			{
				StartInfo = new ProcessStartInfo
				{
					FileName = "idcount.exe",
					Arguments = DbConnPass,
					UseShellExecute = false,
					CreateNoWindow = true,
					RedirectStandardOutput = true
				}
			};
			string res;
			try
			{
				PallDownload.Start();
				// Known outputs "0", "1", "2", "3" and "-1" are returned unchanged, any other
				// line, including null, becomes "", and a failure to start the process or read its
				// output gives "-2".
				string CheckRes = PallDownload.StandardOutput.ReadLine();
				if (CheckRes == "0")
				{
					res = "0";
				}
				else if (CheckRes == "3")
				{
					res = "3";
				}
				else if (CheckRes == "2")
				{
					res = "2";
				}
				else if (CheckRes == "1")
				{
					res = "1";
				}
				else if (CheckRes == "-1")
				{
					res = "-1";
				}
				else
				{
					res = "";
				}
			}
			catch
			{
				res = "-2";
			}
			return res;
		}

		/// <summary>
		/// Built once when the type is initialised, from the Spec values current at that time.
		/// </summary>
		private static string ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Spec.DBName + ".mdb;Jet OLEDB:Database Password=" + Spec.DBPass;

		/// <summary>
		/// Shared connection used by nearly every method here; ConnectToServer may replace it with
		/// a connection to the server database file.
		/// </summary>
		public static OleDbConnection Connection = Db.DbSoft;

		public static OleDbConnection LocalConnection = Db.DbSoftLocal;

		/// <summary>
		/// Set by ReadLocalSettings; GetBackupName uses it to choose between the server and local
		/// database names.
		/// </summary>
		public static bool ServerMode;

		/// <summary>
		/// Compared in CheckVersionEqualDataBase; any unrecognised value leads that method to
		/// return true.
		/// </summary>
		public static string ServerType;

		/// <summary>
		/// Filled from DBLocal and prefixed directly to the server database file name, so it must
		/// end with a path separator.
		/// </summary>
		public static string ServerPath = "";
	}
}
