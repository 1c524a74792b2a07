/*
 * Brief pairs an ID and a display name with a summed amount, and its six static loaders each build
 * a Brief list from a different summary query. Each loader joins a name table (Person, houses or
 * Games) to its summary query and appends an ORDER BY built from the caller's sort text, adding
 * DESC when asc is false. It hands that SQL, the "T.T.T.Date" argument and the from/to dates to
 * Utils.GetDateCmd, then turns each row into a Brief through MakeObject. Every loader opens the
 * shared connection first and closes both the reader and Db.DbSoft before it returns.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using ValdaLor.Classes;
using ValdaLor.Code;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Data;

namespace GalsaVia
{
	/// <summary>
	/// Summed totals
	/// </summary>
	public class Brief: IEntity
	{
		#region Sort

		/// <summary>
		/// The first value of each item matches a column alias (ID, Name, Sum) that the loaders
		/// select, so these are names that can be passed as the sort argument.
		/// </summary>
		public static SortItem[] SortItems = {
			new SortItem("ID", "کد", false),
			new SortItem("Name", "عنوان", true),
			new SortItem("Sum", "بودجه", true),
		};

		#endregion

		#region Properties

		private int id;
		/// <summary>
		/// ID
		/// </summary>
		public int ID
		{
			get { return id; }
			set{ id = value; }
		}

		private string name;
		/// <summary>
		/// Name
		/// </summary>
		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		private double sumPrice;
		/// <summary>
		/// Sum Price
		/// </summary>
		public double SumPrice
		{
			get { return sumPrice; }
			set { sumPrice = value;  }
		}

		#endregion

		#region Constructors

		public Brief() { }

		public Brief(int id, string title, double price)
		{
			this.ID = id;
			this.Name = title;
			SumPrice = price;
		}
		
		#endregion

		#region Methods

		/// <summary>
		/// Search in object
		/// </summary>
		/// <param name="text">Text for search</param>
		/// <returns></returns>
		public bool Search(string text)
		{
			// The text is lowered once here and each field is lowered too, which makes the match
			// case-insensitive; a null text throws here.
			text = text.ToLower();
			// SumPrice is formatted with the current culture, so with a '.' separator a sum of
			// 1500.5 gives "1500.5" and the search text "500" matches it.
			return (ID.ToString().ToLower().Contains(text) ||
					Name.ToLower().Contains(text) ||
					SumPrice.ToString().ToLower().Contains(text)
					);
		}

		/// <summary>
		/// Get list bronze
		/// </summary>
		/// <param name="sort">Sort</param>
		/// <param name="asc">Asc/Desc</param>
		/// <returns></returns>
		public static List<Brief> GetListBronze(string sort, bool asc, DateTime? from, DateTime? to)
		{
			var list = new List<Brief>();
			// The connection has to be opened before the command runs, because the reader needs it
			// open until every row has been read.
			ValdaLor.Code.Utils.OpenConnection();
			// Sort "Sum" with asc false yields " ORDER BY Sum DESC"; any sort text that SafeSort
			// rejects adds nothing after ORDER BY.
			var dr =
				ValdaLor.Code.Utils.GetDateCmd(
					@"SELECT QueryBronze.ID AS ID, Person.Name AS Name, QueryBronze.Sum AS Sum
				FROM Person INNER JOIN QueryBronze ON Person.ID = QueryBronze.PersonID" + 
				" ORDER BY " + SafeSort(sort) + 
				(asc ? "" : " DESC"), "T.T.T.Date", from, to).ExecuteReader();
			// Rows keep the order that the SQL ORDER BY produced.
			while(dr.Read()) { list.Add(MakeObject(dr)); }
			dr.Close();
			// The reader is closed before the connection so the next loader can reopen Db.DbSoft.
			Db.DbSoft.Close();
			return list;
		}

		/// <summary>
		/// Get list silver
		/// </summary>
		/// <param name="sort">Sort</param>
		/// <param name="asc">Asc/Desc</param>
		/// <returns></returns>
		public static List<Brief> GetListSilver(string sort, bool asc, DateTime? from, DateTime? to)
		{
			var list = new List<Brief>();
			ValdaLor.Code.Utils.OpenConnection();
			var dr =
				ValdaLor.Code.Utils.GetDateCmd(
				@"SELECT QuerySilver.ID AS ID, houses.Name AS Name, QuerySilver.Sum AS Sum
				FROM houses INNER JOIN QuerySilver ON houses.ID = QuerySilver.HomeID" + 
				" ORDER BY " + SafeSort(sort) + 
				(asc ? "" : " DESC"), "T.T.T.Date", from, to).ExecuteReader();
			while (dr.Read()) { list.Add(MakeObject(dr)); }
			dr.Close();
			Db.DbSoft.Close();
			return list;
		}

		/// <summary>
		/// Get list gold
		/// </summary>
		/// <param name="sort">Sort</param>
		/// <param name="asc">Asc/Desc</param>
		/// <returns></returns>
		public static List<Brief> GetListGold(string sort, bool asc, DateTime? from, DateTime? to)
		{
			var list = new List<Brief>();
			ValdaLor.Code.Utils.OpenConnection();
			var dr =
				ValdaLor.Code.Utils.GetDateCmd(
				@"SELECT Combined.ID AS ID, houses.Name AS Name, Combined.Sum AS Sum
				FROM houses INNER JOIN Combined ON houses.ID = Combined.HomeID" + 
				" ORDER BY " + SafeSort(sort) +
				(asc ? "" : " DESC"), "T.T.T.Date", from, to).ExecuteReader();
			while (dr.Read()) { list.Add(MakeObject(dr)); }
			dr.Close();
			Db.DbSoft.Close();
			return list;
		}

		/// <summary>
		/// Get list club
		/// </summary>
		/// <param name="sort">Sort</param>
		/// <param name="asc">Asc/Desc</param>
		/// <returns></returns>
		public static List<Brief> GetListClub(string sort, bool asc, DateTime? from, DateTime? to)
		{
			var list = new List<Brief>();
			ValdaLor.Code.Utils.OpenConnection();
			var dr =
				ValdaLor.Code.Utils.GetDateCmd(
				@"SELECT QueryClub.ID AS ID, Person.Name AS Name, QueryClub.Sum AS Sum  
				FROM Person INNER JOIN QueryClub ON Person.ID = QueryClub.PersonID" + 
				" ORDER BY " + SafeSort(sort) + 
				(asc ? "" : " DESC"), "T.T.T.Date", from, to).ExecuteReader();

			while (dr.Read()) { list.Add(MakeObject(dr)); }
			dr.Close();
			Db.DbSoft.Close();
			return list;
		}

		/// <summary>
		/// Get list Academy
		/// </summary>
		/// <param name="sort">Sort</param>
		/// <param name="asc">Asc/Desc</param>
		/// <returns></returns>
		public static List<Brief> GetListAcademy(string sort, bool asc, DateTime? from, DateTime? to)
		{
			var list = new List<Brief>();
			ValdaLor.Code.Utils.OpenConnection();
			var dr =
				ValdaLor.Code.Utils.GetDateCmd(
				@"SELECT QueryAcademy.ID AS ID, Person.Name AS Name, QueryAcademy.Sum AS Sum
				FROM Person INNER JOIN QueryAcademy ON Person.ID = QueryAcademy.PersonID" + 
				" ORDER BY " + SafeSort(sort) + 
				(asc ? "" : " DESC"), "T.T.T.Date", from, to).ExecuteReader();

			while (dr.Read()) { list.Add(MakeObject(dr)); }
			dr.Close();
			Db.DbSoft.Close();
			return list;
		}

		/// <summary>
		/// Get list game
		/// </summary>
		/// <param name="sort">Sort</param>
		/// <param name="asc">Asc/Desc</param>
		/// <returns></returns>
		public static List<Brief> GetListGameClub(string sort, bool asc, DateTime? from, DateTime? to)
		{
			var list = new List<Brief>();
			ValdaLor.Code.Utils.OpenConnection();
			var dr =
				ValdaLor.Code.Utils.GetDateCmd(
				@"SELECT QueryGames.ID AS ID, Games.Name AS Name, QueryGames.Sum AS Sum
				FROM Games INNER JOIN QueryGames ON Games.ID = QueryGames.GameID" + 
				" ORDER BY " + SafeSort(sort) + 
				(asc ? "" : " DESC"), "T.T.T.Date", from, to).ExecuteReader();

			while (dr.Read()) { list.Add(MakeObject(dr)); }
			dr.Close();
			Db.DbSoft.Close();
			return list;
		}

		/// <summary>
		/// Make object
		/// </summary>
		/// <param name="dr">Data reader</param>
		/// <returns></returns>
		private static Brief MakeObject(OleDbDataReader dr)
		{
			// ID and Sum are unboxed directly, so the columns must hold an int and a double or an
			// InvalidCastException is thrown; Name uses ToString, which gives an empty string for
			// DBNull.
			return new Brief(
				(int)dr["ID"], dr["Name"].ToString(), (double)dr["Sum"]);
		}

		/// <summary>
		/// Accept only column names as sort expression
		/// </summary>
		/// <param name="sort">Sort</param>
		/// <returns></returns>
		private static string SafeSort(string sort)
		{
			// Only letters, digits, underscores, dots, square brackets and commas pass.
			// "[Name],ID" is kept, while "Sum; x" fails on the space and semicolon and becomes "".
			// Null also gives "".
			return sort != null && Regex.IsMatch(sort, @"^[\w\.\[\],]+$") ? sort : "";
		}

		#endregion


	}

}
