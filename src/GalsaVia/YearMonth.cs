using System;
using System.Collections.Generic;
using ValdaLor.Classes;
using ValdaLor.Code;
using System.ComponentModel;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Data;
using ValdaLor.UI;
using Ionic.Zip;

namespace GalsaVia
{
	/// <summary>
	/// Year and Month
	/// </summary>
	public class YearMonth: IEntity
	{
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

		/// <summary>
		/// Year
		/// </summary>
		[DefaultValue(1397)]
		public int Year { get; set; }

		/// <summary>
		/// Month
		/// </summary>
		[DefaultValue(1)]
		public int Month { get; set; }

		/// <summary>
		/// Last day of month
		/// </summary>
		public DateTime Date { get; set; }

		#endregion

		#region Constructors

		public YearMonth() { }

		public YearMonth(int id, int year, int month)
		{
			this.ID = id;
			this.Name = year.ToString() + "-" + month.ToString("00");
			Year = year;
			Month = month;
			// This month-and-year text is what ToString returns and what Search matches.
			this.Name = PersianFormatting.PersianFormatter.GetMonthName(Month.ToString()) + " " + Year.ToString();
			var pc = new System.Globalization.PersianCalendar();
			// Date is the last day of the Persian month: the first day of the next Persian month
			// minus one day. Month 12 rolls over to month 1 of year + 1, so year 1397, month 12
			// gives the day before 1/1/1398, whether the month has 29 or 30 days.
			Date = month >= 12 ? new DateTime(year + 1, 1, 1, pc) : new DateTime(year, month + 1, 1, pc);
			Date = Date.AddDays(-1);
		}

		#endregion

		#region Methods

		/// <summary>
		/// Override ToString
		/// </summary>
		/// <returns></returns>
		public override string ToString() { return Name; }

		/// <summary>
		/// Search in object
		/// </summary>
		/// <param name="text">Text for search</param>
		/// <returns></returns>
		public bool Search(string text)
		{
			text = text.ToLower();
			return (ID.ToString().ToLower().Contains(text) || Name.ToLower().Contains(text));
		}

		/// <summary>
		/// Get all items
		/// </summary>
		public static List<YearMonth> GetList()
		{
			var list = new List<YearMonth>();
			ValdaLor.Code.Utils.OpenConnection();
			// Year and Month must be integer columns for the casts. With no ORDER BY, the rows
			// come back in whatever order the database returns them.
			var dr = new OleDbCommand("SELECT * FROM YearMonth", Db.DbSoft).ExecuteReader();
			while (dr.Read())
				list.Add(new YearMonth((int)dr["ID"], (int)dr["Year"], (int)dr["Month"]));
			dr.Close();
			Db.DbSoft.Close();
			return list;
		}

		#endregion


	}

}
