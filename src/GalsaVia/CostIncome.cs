/*
 * CostIncome represents one cost or income charge row read from the v_CostIncome view. GetList
 * turns a Persian year and month into a date range and reads the charges inside it into public
 * fields. GetDesc gets a charge's description by choosing, from its charge type, which entity to
 * load.
 */
using System;
using System.Collections.Generic;
using ValdaLor.Classes;
using ValdaLor.Code;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Data;
using ValdaLor.UI;
using Ionic.Zip;

namespace GalsaVia
{
	/// <summary>
	/// Cost and income
	/// </summary>
	public class CostIncome: IEntity
	{
		#region Sort

		/// <summary>
		/// Both sort items have empty column names, so they supply only display labels.
		/// </summary>
		public static SortItem[] SortItems = new SortItem[] {
			new SortItem("", "حوزه ساختمانی", true),
			new SortItem("", "خوابگاه", true),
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
			set { id = value; }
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

		public string Type;
		public int TypeID;
		public int HomeID;
		public int PersonID;
		public string Date;
		public double Price;
		public string For;
		public string Included;
		public string DividedBy;

		#endregion

		#region Constructors

		public CostIncome() { }

		public CostIncome(int id, string name)
		{
			this.ID = id;
			this.Name = name;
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
			text = text.ToLower();
			// Only ID and Name are searched; the public fields are ignored.
			return (ID.ToString().ToLower().Contains(text) || Name.ToLower().Contains(text));
		}

		/// <summary>
		/// Get list by month
		/// </summary>
		/// <param name="year">Year</param>
		/// <param name="month">Month</param>
		/// <returns></returns>
		public static List<CostIncome> GetList(int year, int month)
		{
			DateTime? from, to;
			// from and to are filled here and read later through .Value, so a range left null
			// throws when the parameters are added.
			PersianFormatting.PersianFormatter.GetPersianMonthRange(year, month, out from, out to);

			var list = new List<CostIncome>();
			ValdaLor.Code.Utils.OpenConnection();
			var cmd = new OleDbCommand(String.Format(
				@"SELECT * FROM v_CostIncome AS T WHERE T.[Date] BETWEEN @From AND @To", CostCharge.TableName, IncomeCharge.TableName)
			, Db.DbSoft);
			// OleDb binds parameters by position, so @From has to be added before @To to match the
			// order in the SQL; .Date removes any time part.
			cmd.Parameters.AddWithValue("@From", from.Value.Date);
			cmd.Parameters.AddWithValue("@To", to.Value.Date);
			var dr = cmd.ExecuteReader();
			while (dr.Read())
			{
				// TableName, For, Included and DividedBy are cast straight to string, so a DBNull
				// in any of them throws; Name and Date go through ToString and become empty
				// strings.
				var ci = new CostIncome()
				{
					ID = (int)dr["ID"],
					Type = (string)dr["TableName"],
					Name = dr["ChargeType"].ToString(),
					HomeID = (int)dr["HomeID"],
					PersonID = (int)dr["PersonID"],
					TypeID = (int)dr["TypeID"],
					Date = dr["Date"].ToString(),
					Price = (double)dr["Price"],
					For = (string)dr["For"],
					Included = (string)dr["Included"],
					DividedBy = (string)dr["DividedBy"]
				};
				list.Add(ci);
			}
			dr.Close();
			Db.DbSoft.Close();
			return list;
		}

		public static string GetDesc(ChargeDetail cd)
		{
			string ret = "";
			// Cost and income charges load their own records by the ID of the matching Info
			// object, and both penalty constants share PenaltyReward.Get; any other type leaves
			// ret empty.
			switch (cd.ChargeType)
			{
				case CostCharge.TableName:
					ret = CostCharge.Get(cd.CostInfo.ID).Desc;
					break;
				case IncomeCharge.TableName:
					ret = IncomeCharge.Get(cd.IncomeInfo.ID).Desc;
					break;
				case PenaltyReward.PenaltyT:
				case PenaltyReward.SocietyT:
					ret = PenaltyReward.Get(cd.PenaltyRewardInfo.ID).Desc;
					break;
				default:
					break;
			}
			return ret;
		}
		#endregion


	}

}
