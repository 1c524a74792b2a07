/*
 * Groups the constants this namespace uses: [Flags] enums that report why a record cannot be
 * deleted, and structs of string or int constants that hold Persian display text or category
 * codes. In each delete-state enum, every failure has its own power-of-two bit, so one value can
 * report several reasons, and zero means deletion may proceed. The named aliases reuse an existing
 * bit rather than add one. The structs are reached only through their const members, which are
 * compile-time values.
 */
using System;

namespace GalsaVia
{
    /// <summary>
    /// A bank with both payments and costs yields PayError | CostError = 2 + 8 = 10, and each
    /// reason is tested separately with a bitwise AND. The Has... names and Default are aliases of
    /// existing bits, so they compare equal to them and add no new states.
    /// </summary>
    [Flags]
    public enum BankDeleteState
    {
        OK = 0
        , IDError = 1
        , PayError = 2
        , ReceiveError = 4
        , CostError = 8
        , TransferError = 16
        , IncomeError = 32
        , FactorError = 64
        , Default = IDError
        , HasPay = PayError
        , HasReceive = ReceiveError
        , HasCost = CostError
        , HasTransfer = TransferError
        , HasIncome = IncomeError
        , HasFactor = FactorError
    }
    public struct BloodTypes
    {
        public const string Unknown = "نامشخص";
        public const string On = "O-";
        public const string Op = "O+";
        public const string An = "A-";
        public const string Ap = "A+";
        public const string Bn = "B-";
        public const string Bp = "B+";
        public const string ABn = "AB-";
        public const string ABp = "AB+";
    }
    [Flags]
    public enum ChargeDeleteState
    {
        OK = 0
    }

    [Flags]
    public enum ChargeDetailDeleteState
    {
        OK = 0
    }
   
    public struct ChargeTypes
    {
        public const string Cost = "هزینه";
        public const string Income = "درآمد";
        public const string Penalty = "جریمه";
        public const string Reward = "پاداش";
    }

    public struct ConstChargeTypes
    {
        public const string UnitConst = "شارژ ثابت واحدها";
        public const string AmountConst = "شارژ مبلغ ثابت";
        public const string AreaConst = "شارژ بر اساس متراژ";
    }
  
    [Flags]
    public enum CostTypeChargeDeleteState
    {
        OK = 0
        , IDError = 1
        , CostError = 2
    }
      
    /// <summary>
    /// Each status has an int code followed by its Persian label, so a code from 0 to 3 selects
    /// both a status and its text, with 0 standing for All.
    /// </summary>
    public struct DebtorCreditorState
    {
        public const int All = 0;
        public const string AllText = "تمام وضعیت ها";
        public const int Balance = 1;
        public const string BalanceText = "تسویه حساب ها";
        public const int Debtor = 2;
        public const string DebtorText = "بدهکاران";
        public const int Creditor = 3;
        public const string CreditorText = "بستانکاران";
    }
    public struct DividedTypes
    {
        public const string Const = "شارژ ثابت";
        public const string Equal = "مساوی";
        public const string People = "تعداد نفرات";
        public const string Area = "متراژ";      
        public const string Parking = "تعداد پارکینگ";
        public const string Formula = "فرمول";
    }



     
    /// <summary>
    /// AllowedtoDelete equals OK, and IsConnectedToContract shares bit 1 with IDError, so a result
    /// of 1 cannot tell those two apart. ChargeError | SpecHomeError = 6 reports both the bill link
    /// and the obligation link.
    /// </summary>
    [Flags]
    public enum HomeDeleteState
    {
        OK = 0
        , IDError = 1
        , ChargeError = 2
        , SpecHomeError = 4
        , AllowedtoDelete = OK
        , HasConnectedToBills = ChargeError
        , HasConnectedToObligate = SpecHomeError
        , IsConnectedToContract = IDError
    }

    public struct HomeStates
    {
        public const string Full = "پر";
        public const string Empty = "خالی";
    }

    public struct IncludeTypes
    {
        public const string All = "تمام واحدها";
        public const string None = "هیچ کدام";
        public const string Full = "واحدهای پر";
        public const string Empty = "واحدهای خالی";
        public const string Spec = "واحدهای خاص";
    }

    [Flags]
    public enum IncomeChargeDeleteState
    {
        OK = 0
    }

    [Flags]
    public enum IncomeTypeChargeDeleteState
    {
        OK = 0
        , IDError = 1
        , IncomeError = 2
    }
     
    public struct MaritalTypes
    {
        public const string Unknown = "";
        public const string Single = "مجرد";
        public const string Married = "متاهل";
    }

     
    /// <summary>
    /// Fifteen error bits run from 1 to 16384 (2 to the 14th), well inside the int range. The
    /// aliases after ScheduleError only rename earlier bits, so HasReserve and ReminderError both
    /// test bit 4096.
    /// </summary>
    [Flags]
    public enum PersonDeleteState
    {
        OK = 0
        , IDError = 1
        , PayError = 2
        , ReceiveError = 4
        , ServiceError = 8
        , WorkError =16
        , FactorError = 32
        , QueueError = 64
        , HomeError = 128
        , ChargeError = 256
        , PersonClassError = 512
        , CoachPersonClassError = 1024
        , CoachClassError = 2048
        , ReminderError = 4096
        , SectionError = 8192
        , ScheduleError = 16384
        , CanDelete = OK
        , HasPayment = PayError
        , HasAvalPayment = ReceiveError
        , HasWorkReport = WorkError
        , HasCoachPayment = CoachClassError
        , ContainFree = ServiceError
        , HasFactor = FactorError
        , HasQueue = QueueError
        , HasPersonBalance = ChargeError
        , HasHome = HomeError
        , HasReserve = ReminderError
        , HasAttendance = SectionError
    }

    /// <summary>
    /// Default and HasPerson alias IDError and PersonError, so a group that still has people
    /// reports 2.
    /// </summary>
    [Flags]
    public enum PersonGroupDeleteState
    {
        OK = 0
        , IDError = 1
        , PersonError = 2
        , Default = IDError
        , HasPerson = PersonError
    }

    public struct PersonTypes
    {
        public const string None = "";
        public const string All = "همه اشخاص";
        public const string Member = "عضو";
        public const string Coach = "مربی";
        public const string WithoutCoach = "بدون مربی";
        public const string Resident = "ساکن";
        public const string Owner = "مالک";
        public const string ResidentOwner = "ساکن و مالک";
        public const string ResidentOrOwner = "ساکن یا مالک";
        public const string Other = "اشخاص متفرقه";
    }

    /// <summary>
    /// Bits 16, 32 and 64 come after the aliases in source order, but they are new values rather
    /// than aliases, so they combine freely with the earlier error bits.
    /// </summary>
    [Flags]
    public enum ReceiveDeleteState
    {
        OK = 0
        , IDError = 1
        , FactorError = 2
        , ServiceError = 4
        , PersonClassDetailError = 8
        , HasFactor = FactorError
        , HasService = ServiceError
        , HasSharingPersonClass = PersonClassDetailError
        , MultiTerminal_LessSerial = 16
        , MultiTerminal_CanNotGetLevel = 32
        , FishPrintingError = 64
    }

    /// <summary>
    /// Each kind has a string code followed by a Persian label, and the codes compare by string
    /// equality rather than as numbers.
    /// </summary>
    public struct ReminderTypes
    {
        public const string Birthday = "1";
        public const string BirthdayText = "سالروز تولد";
        public const string Validate = "2";
        public const string ValidateText = "اتمام اعتبار عضویت";
        public const string Discharge = "2";
        public const string DischargeText = "سررسید تاریخ تخلیه";
        public const string Membership = "3";
        public const string MembershipText = "اتمام اعتبار حق عضویت";
        public const string Insurance = "4";
        public const string InsuranceText = "اتمام اعتبار بیمه";
        public const string Class = "5";
        public const string ClassText = "اتمام اعتبار کلاس ";
        public const string Other = "9";
        public const string OtherText = "اتمام اعتبار ";
    }

    public struct SexTypes
    {
        public const string Unknown = "";
        public const string Male = "مرد";
        public const string Female = "زن";
        public const string Mixed = "مختلط";
    }
}
