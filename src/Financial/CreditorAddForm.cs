using System;

namespace GalsaVia.Financial
{
    // The creditor's form: the debtor's form with its titles, reading and saving a Creditor.
    public class CreditorAddForm : DebtorAddForm
    {
        public CreditorAddForm(int id)
            : base(id)
        {
            SetTitles("ثبت بستانکار", "مشخصات بستانکاری");
        }

        public CreditorAddForm(Creditor info)
            : base(0)
        {
            SetTitles("ثبت بستانکار", "مشخصات بستانکاری");
            ViewInfo(info.PersonInfo, info.Date, info.Price, info.Desc);
        }

        protected override void ViewEntry(int id)
        {
            Creditor a = Creditor.Get(id);
            ViewInfo(a.PersonInfo, a.Date, a.Price, a.Desc);
        }

        protected override void Save(int id, Person person, DateTime date, double price, string desc)
        {
            Creditor a = new Creditor(id, "") { PersonInfo = person, Date = date, Price = price, Desc = desc };
            if (id == 0)
                Creditor.Insert(a);
            else
                Creditor.Update(a);
        }
    }
}
