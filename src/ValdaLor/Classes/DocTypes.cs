namespace ValdaLor.Classes
{
    public enum DocTypes
    {
        Received, Pay, Fund, Harvest, Income, Cost, BuyCheck, SellCheck, Transfer, Wage, Dealing,
        Creditor, Debtor, Enter, Exit, InBack, OutBack, BuyFactor, SellFactor, BackFactor, ReturnFactor, PreSellFactor
    }

    public enum FinanceTypes
    {
        Received, Pay, Fund, Harvest, Income, Cost, BuyCheck, SellCheck, Transfer, Wage, Dealing, PayLoan, ReceivedLoan
    }
}
