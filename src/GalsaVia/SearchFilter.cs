using System;

namespace GalsaVia
{
    public class SearchFilter
    {
        public DateTime? DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
        public string Sort1 { get; set; }
        public bool SortAsc1 { get; set; }
        public string Sort2 { get; set; }
        public bool SortAsc2 { get; set; }

        public int? PersonID { get; set; }
        public int? PersonGroupID { get; set; }
        public string PersonType { get; set; }
        public int? BankID { get; set; }
        public int? BankID2 { get; set; }
        public int? HomeID { get; set; }
        public string HomeBlock { get; set; }
        public string HomeState { get; set; }
        public int? OwnerID { get; set; }
        public int? TenantID { get; set; }
        public int? IncomeTypeID { get; set; }
        public int? CostTypeID { get; set; }
        public bool? Status { get; set; }
        public bool? IsPaid { get; set; }
        public bool? IsReceived { get; set; }
        public int DebtorCreditorState { get; set; }
        public string PenaltyRewardType { get; set; }
        public string GroupName { get; set; }

        // " ORDER BY ..." from the chosen sorts, or the given default when none is chosen; "" when neither names one.
        public string GetAdOrderCommand(string defaultSort, bool asc)
        {
            string order = "";
            if (!string.IsNullOrEmpty(Sort1))
                order = Sort1 + (SortAsc1 ? "" : " DESC");
            if (!string.IsNullOrEmpty(Sort2) && Sort2 != Sort1)
                order += (order == "" ? "" : ", ") + Sort2 + (SortAsc2 ? "" : " DESC");
            if (order == "" && !string.IsNullOrEmpty(defaultSort))
                order = defaultSort + (asc ? "" : " DESC");
            return order == "" ? "" : " ORDER BY " + order;
        }
    }
}
