/*
 * Builds a message record holding text, a type, an event code, a retry count, a user name, a
 * receive category and a reader number. The four-argument constructor does the real work: it picks
 * the user name and receive category from the type, then folds the reader number into the user
 * name. The three-argument constructor sends an empty reader number, so that last step is skipped.
 * The four plain methods near the end return the event code, retry count, user name and receive
 * category.
 */
namespace HjCnuaDeXrsqRh7tn8s
{
	internal class t1KaTJDYQVVCoVCve7n
	{
		/// <summary>
		/// 短信内容.
		/// </summary>
		private string text = null;

		/// <summary>
		/// 短信类型
		/// </summary>
		private EUf53HDTX34thvkZs6H.QxSspsD5UBytWmuMWBW type = 0;

		public string Text
		{
			get { return this.text; }
			set
			{
				this.text = value;
			}
		}

		public EUf53HDTX34thvkZs6H.QxSspsD5UBytWmuMWBW Type
		{
			get { return this.type; }
			set
			{
				this.type = value;
			}
		}


		/// <summary>
		/// 短信文本所属的事件号
		/// </summary>
		private int eventCode = 0;
		/// <summary>
		/// 短信文本所属的事件号
		/// </summary>
		public int EventCode
		{
			get { return this.eventCode; }
			set
			{
				this.eventCode = value;
			}
		}


		/// <summary>
		/// 短信文本重发次数.
		/// </summary>
		private int retryCount = 0;
		/// <summary>
		/// 短信文本重发次数.
		/// </summary>
		public int RetryCount
		{
			// Starts at 0; no code here changes it except the setter.
			get { return this.retryCount; }
			set
			{
				this.retryCount = value;
			}
		}
		/// <summary>
		/// 用户名.
		/// </summary>
		private string userName = "";
		/// <summary>
		/// 用户名.
		/// </summary>
		public string UserName
		{
			get { return this.userName; }
			set
			{
				this.userName = value;
			}
		}


		/// <summary>
		/// 接收所属.
		/// </summary>
		private int rcvType = 4;
		/// <summary>
		/// 接收所属.
		/// </summary>
		public int RcvType
		{
			// The default of 4 is also what the constructor leaves for any type that its switch
			// does not list.
			get { return this.rcvType; }
			set
			{
				this.rcvType = value;
			}
		}


		/// <summary>
		/// 考勤中卡编号
		/// </summary>
		private string readerNo = "";
		/// <summary>
		/// 考勤中卡编号
		/// </summary>
		public string FReaderNo
		{
			get { return this.readerNo; }
			set
			{
				this.readerNo = value;
			}
		}

		/// <summary>
		/// همین متن به عنوان خانه ای از جدول صفحه چاپی (ReportHtmlBuilder.BuildReport): ستون ها و ردیف هایی که می گیرد،
		/// ویژگی های خانه و شماره قلم آن
		/// </summary>
		public int VtYDMy7Yro() { return this.EventCode; }
		/// <summary>
		/// These return EventCode, RetryCount, UserName and RcvType. They read through the
		/// properties, so they reflect any later setter calls.
		/// </summary>
		public int c3xDy9xpxC() { return this.RetryCount; }
		public string srcDthBRgo() { return this.UserName; }
		public int S0jD0ckTPP() { return this.RcvType; }

		/// <summary>
		/// Passes "" as the reader number. Trimming "" gives an empty string, so the constructor's
		/// reader-number step never runs for this overload.
		/// </summary>
		public t1KaTJDYQVVCoVCve7n(string text,
			EUf53HDTX34thvkZs6H.QxSspsD5UBytWmuMWBW type,
			int eventCode)
			: this(text, type, eventCode, "")
		{

		}

		/// <summary>
		/// 初始化实例.
		/// </summary>
		public t1KaTJDYQVVCoVCve7n( string text,
			EUf53HDTX34thvkZs6H.QxSspsD5UBytWmuMWBW type,
			int eventCode ,
			string readerNo )
		{
			// FReaderNo must be assigned before the reader-number step further down, because that
			// step reads the property. The readerNo argument must not be null, since Trim is
			// called on it.
			this.Text = text;
			this.Type = type;
			this.EventCode = eventCode;
			this.FReaderNo = readerNo;

			// The listed types fall into two groups. Seven set RcvType 4 and six set RcvType 3. A
			// type with no case keeps UserName "" and RcvType 4 from the field initialisers.
			switch (type)
			{
				case EUf53HDTX34thvkZs6H.QxSspsD5UBytWmuMWBW.qG2pv00eNKM03X079UP:
					this.UserName = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(-450156614)) ^ 450287438);
					this.RcvType = 4;
					break;
				case EUf53HDTX34thvkZs6H.QxSspsD5UBytWmuMWBW.zZuOcVcfQoZqTdDxP7Z:
					this.UserName = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2062102009 << 4 ^ -1366121776);
					this.RcvType = 4;
					break;
				case EUf53HDTX34thvkZs6H.QxSspsD5UBytWmuMWBW.ndH66rTp381:
					this.UserName = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1293007837 << 4 ^ 786844944);
					this.RcvType = 4;
					break;
				case EUf53HDTX34thvkZs6H.QxSspsD5UBytWmuMWBW.CUGPj3hBRi6:
					// This type alone in the first group gets an empty user name. Any
					// reader-number suffix added below then starts from "".
					this.UserName = "";
					this.RcvType = 4;
					break;
				case EUf53HDTX34thvkZs6H.QxSspsD5UBytWmuMWBW.NAXPo1RJArF:
					this.UserName = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(199907608 - 1441315522) ^ -1241280146);
					this.RcvType = 4;
					break;
				case EUf53HDTX34thvkZs6H.QxSspsD5UBytWmuMWBW.YR6PUMPa5E3:
					this.UserName = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2017714843 ^ 2017586483);
					this.RcvType = 4;
					break;
				case EUf53HDTX34thvkZs6H.QxSspsD5UBytWmuMWBW.VkbPv41SzvG:
					this.UserName = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(467810303 << 5 ^ 2084892660);
					this.RcvType = 4;
					break;

				// From here on every case sets RcvType to 3 instead of 4.
				case EUf53HDTX34thvkZs6H.QxSspsD5UBytWmuMWBW.er2P2VnQiax:
					this.UserName = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1211625749 ^ 1211597197);
					this.RcvType = 3;
					break;
				case EUf53HDTX34thvkZs6H.QxSspsD5UBytWmuMWBW.i1s6URhL9xH:
					this.UserName = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(-2064263428)) ^ 2064136536);
					this.RcvType = 3;
					break;
				case EUf53HDTX34thvkZs6H.QxSspsD5UBytWmuMWBW.SVf6mVDIHk5:
					this.UserName = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-2124971962 - 1142108187) ^ 1028014175);
					this.RcvType = 3;
					break;
				case EUf53HDTX34thvkZs6H.QxSspsD5UBytWmuMWBW.NmnuqLxQfd7:
					this.UserName = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~2053644120 ^ -2053664745);
					this.RcvType = 3;
					break;
				case EUf53HDTX34thvkZs6H.QxSspsD5UBytWmuMWBW.LBSuro0dEWv:
					this.UserName = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1293007837 << 4 ^ 786846396);
					this.RcvType = 3;
					break;
				case EUf53HDTX34thvkZs6H.QxSspsD5UBytWmuMWBW.Y7BSMiJQEZE:
					this.UserName = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1211625749 ^ 1211490737);
					this.RcvType = 3;
					break;
			}

			// Runs only when the reader number has a non-whitespace character. Whitespace-only or
			// empty values leave UserName exactly as the switch set it.
			if (!string.IsNullOrEmpty(this.FReaderNo.Trim()))
			{
				// The comparison lowercases UserName first, so the match ignores the case of the
				// user name.
				if (!this.UserName.ToLower().Contains(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(496197077 - 1071059285) ^ -574770526)))
				{
					this.UserName = this.UserName + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2093694743 ^ 2093559723);
					this.UserName = this.UserName + this.FReaderNo + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1720293416 ^ 1720420598);
				}
				else
				{
					// When the marker is already present, the last character of UserName is
					// dropped. The reader number is then placed between two fixed strings, instead
					// of being appended after the first one.
					this.UserName = this.UserName.Substring(0, this.UserName.Length - 1) + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-(-1372560330) ^ 1372481152) + this.FReaderNo + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-(1349518857) ^ -1349654255);
				}
			}
		}
	}
}
