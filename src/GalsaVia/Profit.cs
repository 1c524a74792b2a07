/*
 * Reads profit summaries from six separate tables into Profit objects and offers text search over
 * them. Each GetList method differs only in its table: it builds a SELECT ordered by the caller's
 * column, lets Utils.GetDateCmd build the command from that text, the Values.DATE column and the
 * optional from/to bounds, maps every row through SetValue, then closes the reader and the shared
 * Db.DbSoft connection. SortItems lists the columns offered for sorting.
 */
using System;
using System.Collections.Generic;
using ValdaLor.Code;
using System.Data.OleDb;
using ValdaLor.Classes;

namespace GalsaVia
{
    //Table Fields
    //1 ID autonumber
    //2 Title
    //3 SumPrice

    public class Profit : IEntity
    {
        //public Properties
        public int ID { get; set; }
        public string Name { get; set; }
        public double SumPrice { get; set; }

        public Profit()
        {
        }

        public Profit(int id, string title, double price)
        {
            this.ID = id;
            this.Name = title;
            this.SumPrice = price;
        }

        //Methods

        //Search
        public bool Search(string text)
        {
            // Matching is a case-insensitive substring test over the text of ID, Name and
            // SumPrice, so "12" matches ID 112 or a SumPrice of 1200; SumPrice is formatted in the
            // current culture. A null text or Name throws.
            text = text.ToLower();

            if(ID.ToString().ToLower().Contains(text) || Name.ToLower().Contains(text)
                || SumPrice.ToString().ToLower().Contains(text))
            {
                 return true;
            }

            return false;
        }

        //Static Methods
        public static List<Profit> GetListBronze(string sort, bool asc, DateTime? from, DateTime? to)
        {
            //getconnection
            List<Profit> lst = new List<Profit>();
            Utils.OpenConnection();

            string qry = "SELECT * FROM " + Values.TAB_PROFIT_BRONZE;
            // sort is inserted as given; a true asc adds nothing, as ascending is the SQL default,
            // while false appends DESC, so sort Title with asc false gives ORDER BY Title DESC.
            qry += " ORDER BY " + sort + (asc ? "" : " DESC ");

            // The date bounds may be null; they are handed on unchanged and only GetDateCmd
            // decides how a missing bound affects the command.
            OleDbDataReader dr = Utils.GetDateCmd(qry, Values.DATE, from, to).ExecuteReader();

            while (dr.Read())
            {
                lst.Add(SetValue(dr));
            }
            dr.Close();
            // The connection is closed after the read, so the next call relies on
            // Utils.OpenConnection to reopen it.
            Db.DbSoft.Close();

            return lst;
        }

        /// <summary>
        /// Same steps as GetListBronze with another table; a change to the query shape must be
        /// repeated in all six methods.
        /// </summary>
        public static List<Profit> GetListSilver(string sort, bool asc, DateTime? from, DateTime? to)
        {
            //getconnection
            List<Profit> lst = new List<Profit>();
            Utils.OpenConnection();

            string qry = "SELECT * FROM " + Values.TAB_PROFIT_SILVER;
            qry += " ORDER BY " + sort + (asc ? "" : " DESC ");

            OleDbDataReader dr = Utils.GetDateCmd(qry, Values.DATE, from, to).ExecuteReader();

            while (dr.Read())
            {
                lst.Add(SetValue(dr));
            }
            dr.Close();
            Db.DbSoft.Close();

            return lst;
        }

        /// <summary>
        /// Same steps as GetListBronze, reading the gold table.
        /// </summary>
        public static List<Profit> GetListGold(string sort, bool asc, DateTime? from, DateTime? to)
        {
            //getconnection
            List<Profit> lst = new List<Profit>();
            Utils.OpenConnection();

            string qry = "SELECT * FROM " + Values.TAB_PROFIT_GOLD;
            qry += " ORDER BY " + sort + (asc ? "" : " DESC ");

            OleDbDataReader dr = Utils.GetDateCmd(qry, Values.DATE, from, to).ExecuteReader();

            while (dr.Read())
            {
                lst.Add(SetValue(dr));
            }
            dr.Close();
            Db.DbSoft.Close();

            return lst;
        }

        /// <summary>
        /// Same steps as GetListBronze, reading the clubhouse table.
        /// </summary>
        public static List<Profit> GetListClub(string sort, bool asc, DateTime? from, DateTime? to)
        {
            //getconnection
            List<Profit> lst = new List<Profit>();
            Utils.OpenConnection();

            string qry = "SELECT * FROM " + Values.TAB_PROFIT_CLUBHOUSE;
            qry += " ORDER BY " + sort + (asc ? "" : " DESC ");

            OleDbDataReader dr = Utils.GetDateCmd(qry, Values.DATE, from, to).ExecuteReader();

            while (dr.Read())
            {
                lst.Add(SetValue(dr));
            }
            dr.Close();
            Db.DbSoft.Close();

            return lst;
        }

        /// <summary>
        /// Same steps as GetListBronze, reading the academy table.
        /// </summary>
        public static List<Profit> GetListAcademy(string sort, bool asc, DateTime? from, DateTime? to)
        {
            //getconnection
            List<Profit> lst = new List<Profit>();
            Utils.OpenConnection();

            string qry = "SELECT * FROM " + Values.TAB_PROFIT_ACADEMY;
            qry += " ORDER BY " + sort + (asc ? "" : " DESC ");

            OleDbDataReader dr = Utils.GetDateCmd(qry, Values.DATE, from, to).ExecuteReader();

            while (dr.Read())
            {
                lst.Add(SetValue(dr));
            }
            dr.Close();
            Db.DbSoft.Close();

            return lst;
        }

        /// <summary>
        /// Same steps as GetListBronze, reading the games clubhouse table.
        /// </summary>
        public static List<Profit> GetListGameClub(string sort, bool asc, DateTime? from, DateTime? to)
        {
            //getconnection
            List<Profit> lst = new List<Profit>();
            Utils.OpenConnection();

            string qry = "SELECT * FROM " + Values.TAB_PROFIT_GAMES_CLUBHOUSE;
            qry += " ORDER BY " + sort + (asc ? "" : " DESC ");

            OleDbDataReader dr = Utils.GetDateCmd(qry, Values.DATE, from, to).ExecuteReader();

            while (dr.Read())
            {
                lst.Add(SetValue(dr));
            }
            dr.Close();
            Db.DbSoft.Close();

            return lst;
        }

        private static Profit SetValue(OleDbDataReader dr)
        {
            // Casts require PROFIT_ID to hold an int and PROFIT_SUMPRICE a double; a DBNull or
            // another numeric type throws InvalidCastException.
            return new Profit((int)dr[Values.PROFIT_ID], dr[Values.PROFIT_TITLE].ToString(), (double)dr[Values.PROFIT_SUMPRICE]);
        }

        /// <summary>
        /// Two entries, for the Values.PROFIT_TITLE and Values.SUMPRICE columns, each with a
        /// display label and true as its third argument.
        /// </summary>
        public static SortItem[] SortItems = new SortItem[] 
        {
            new SortItem(Values.PROFIT_TITLE, "عنوان", true),
            new SortItem(Values.SUMPRICE, "مبلغ", true),
        };
    }
}
