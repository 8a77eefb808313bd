/*
 * Holds one SettingSelleTra record in static fields, each read and written through a static
 * property, and stores it as one row of the SettingSelleTra table. The expected order is Reset to
 * load defaults, then property sets, then Insert. Insert builds one insert statement by string
 * concatenation and passes it to MainAction.PublicIUD. Long and int fields are written bare and
 * the one double through the invariant culture, while text fields are quoted after SqlText doubles
 * their single quotes. Because the state is static, every caller in the process reads and writes
 * the same record, so interleaved setups overwrite each other.
 */
namespace Public.DBManagement.MainDB
{
    public class SettingSelleTra
    {
		/// <summary>
		/// The first column of the insert, written bare; Reset sets it to 0.
		/// </summary>
		private static long fpCode;
		public static long SettingSelleTra_fpCode
		{
			get {return fpCode;}
			set {fpCode = value;}
		}
		
		/// <summary>
		/// lastPrice and priceList are the second and third columns of the insert. lastForooshTime,
		/// declared between them, is not written here but near the end of the list.
		/// </summary>
		private static long lastPrice;
		public static long SettingSelleTra_lastPrice
		{
			get {return lastPrice;}
			set {lastPrice = value;}
		}
		/// <summary>
		/// Although declared beside lastPrice, this value is written late in Insert, between
		/// printCustomizePK and minForooshPrice. Its column name and value slot sit there in both
		/// lists and must stay paired.
		/// </summary>
		private static long lastForooshTime;
		public static long SettingSelleTra_lastForooshTime
		{
			get {return lastForooshTime;}
			set {lastForooshTime = value;}
		}
		private static long priceList;
		public static long SettingSelleTra_priceList
		{
			get {return priceList;}
			set {priceList = value;}
		}
		
		/// <summary>
		/// The first quoted text column. A null here is written as an empty literal '' rather than
		/// SQL NULL, because SqlText turns null into an empty string.
		/// </summary>
		private static string printType;
		public static string SettingSelleTra_printType
		{
			get {return printType;}
			set {printType = value;}
		}
		/// <summary>
		/// This and the six print...Quantity fields after it are written as seven consecutive bare
		/// longs, in the order they are declared, between printType and printPanevis1.
		/// </summary>
		private static long printForooshQuantity;
		public static long SettingSelleTra_printForooshQuantity
		{
			get {return printForooshQuantity;}
			set {printForooshQuantity = value;}
		}
		private static long printKharidQuantity;
		public static long SettingSelleTra_printKharidQuantity
		{
			get {return printKharidQuantity;}
			set {printKharidQuantity = value;}
		}
		private static long printBForooshQuantity;
		public static long SettingSelleTra_printBForooshQuantity
		{
			get {return printBForooshQuantity;}
			set {printBForooshQuantity = value;}
		}
		private static long printBKharidQuantity;
		public static long SettingSelleTra_printBKharidQuantity
		{
			get {return printBKharidQuantity;}
			set {printBKharidQuantity = value;}
		}
		private static long printPAmaniQuantity;
		public static long SettingSelleTra_printPAmaniQuantity
		{
			get {return printPAmaniQuantity;}
			set {printPAmaniQuantity = value;}
		}
		private static long printDAmaniQuantity;
		public static long SettingSelleTra_printDAmaniQuantity
		{
			get {return printDAmaniQuantity;}
			set {printDAmaniQuantity = value;}
		}
		private static long printPishFactorForooshQuantity;
		public static long SettingSelleTra_printPishFactorForooshQuantity
		{
			get {return printPishFactorForooshQuantity;}
			set {printPishFactorForooshQuantity = value;}
		}
		
		/// <summary>
		/// Declared among the print settings but written much later, right after depoOutPrintSelect
		/// and just before lastForooshTime.
		/// </summary>
		private static long printCustomizePK;
		public static long SettingSelleTra_printCustomizePK
		{
			get {return printCustomizePK;}
			set {printCustomizePK = value;}
		}
		
		/// <summary>
		/// printPanevis1 and printPanevis2 are written as two adjacent quoted columns after the
		/// quantities, while printPanevis3 is written apart, after alarmMojoodiManfi. Each passes
		/// through SqlText, so a quote in the text is doubled rather than ending the literal.
		/// </summary>
		private static string printPanevis1;
		public static string SettingSelleTra_printPanevis1
		{
			get {return printPanevis1;}
			set {printPanevis1 = value;}
		}
		private static string printPanevis2;
		public static string SettingSelleTra_printPanevis2
		{
			get {return printPanevis2;}
			set {printPanevis2 = value;}
		}
		/// <summary>
		/// printShowBedehi, productList, priceLesAvg, insertSelleTraPrice and productsSearchMode
		/// follow the two panevis text columns as five bare longs, in declaration order.
		/// </summary>
		private static long printShowBedehi;
		public static long SettingSelleTra_printShowBedehi
		{
			get {return printShowBedehi;}
			set {printShowBedehi = value;}
		}
		private static long productList;
		public static long SettingSelleTra_productList
		{
			get {return productList;}
			set {productList = value;}
		}
		private static long priceLesAvg;
		public static long SettingSelleTra_priceLesAvg
		{
			get {return priceLesAvg;}
			set {priceLesAvg = value;}
		}
		private static long insertSelleTraPrice;
		public static long SettingSelleTra_insertSelleTraPrice
		{
			get {return insertSelleTraPrice;}
			set {insertSelleTraPrice = value;}
		}
		private static long productsSearchMode;
		public static long SettingSelleTra_productsSearchMode
		{
			get {return productsSearchMode;}
			set {productsSearchMode = value;}
		}
		/// <summary>
		/// Starts the watermark group, which Insert writes in declaration order: text, angle, font,
		/// the four colour longs, the colour string, factor, font type, font italic and size. The
		/// text, font, colour string, font type and font italic are quoted; the others are bare.
		/// </summary>
		private static string waterMarkText;
		public static string SettingSelleTra_waterMarkText
		{
			get {return waterMarkText;}
			set {waterMarkText = value;}
		}
		/// <summary>
		/// A long, written bare between the quoted waterMarkText and waterMarkFont columns.
		/// </summary>
		private static long waterMarkAngle;
		public static long SettingSelleTra_waterMarkAngle
		{
			get {return waterMarkAngle;}
			set {waterMarkAngle = value;}
		}
		private static string waterMarkFont;
		public static string SettingSelleTra_waterMarkFont
		{
			get {return waterMarkFont;}
			set {waterMarkFont = value;}
		}
		/// <summary>
		/// waterMarkColorA, R, G and B are four separate longs, and waterMarkColor is a separate
		/// string. Insert writes both forms, and nothing in this class keeps them in step, so each
		/// is stored exactly as the caller set it. After Reset the four longs are 0 and the string
		/// is empty, whereas SettingPrintFont resets its color strings to "0".
		/// </summary>
		private static long waterMarkColorA;
		public static long SettingSelleTra_waterMarkColorA
		{
			get {return waterMarkColorA;}
			set {waterMarkColorA = value;}
		}
		private static long waterMarkColorR;
		public static long SettingSelleTra_waterMarkColorR
		{
			get {return waterMarkColorR;}
			set {waterMarkColorR = value;}
		}
		private static long waterMarkColorG;
		public static long SettingSelleTra_waterMarkColorG
		{
			get {return waterMarkColorG;}
			set {waterMarkColorG = value;}
		}
		private static long waterMarkColorB;
		public static long SettingSelleTra_waterMarkColorB
		{
			get {return waterMarkColorB;}
			set {waterMarkColorB = value;}
		}
		private static string waterMarkColor;
		public static string SettingSelleTra_waterMarkColor
		{
			get {return waterMarkColor;}
			set {waterMarkColor = value;}
		}
		/// <summary>
		/// A bare long written between the quoted waterMarkColor and waterMarkFontType columns.
		/// </summary>
		private static long waterMarkFactor;
		public static long SettingSelleTra_waterMarkFactor
		{
			get {return waterMarkFactor;}
			set {waterMarkFactor = value;}
		}
		private static string waterMarkFontType;
		public static string SettingSelleTra_waterMarkFontType
		{
			get {return waterMarkFontType;}
			set {waterMarkFontType = value;}
		}
		private static string waterMarkFontItalic;
		public static string SettingSelleTra_waterMarkFontItalic
		{
			get {return waterMarkFontItalic;}
			set {waterMarkFontItalic = value;}
		}
		/// <summary>
		/// Unlike fontSize in SettingPrintFont, which is quoted text, this size is a long and is
		/// written bare as the last watermark column.
		/// </summary>
		private static long waterMarkFontSize;
		public static long SettingSelleTra_waterMarkFontSize
		{
			get {return waterMarkFontSize;}
			set {waterMarkFontSize = value;}
		}
		/// <summary>
		/// showCustomerInformation, showSZ, soorathesabAshkhasShowStatus, kalaTekrari and
		/// alarmMojoodiManfi follow the watermark group as five bare longs in declaration order.
		/// </summary>
		private static long showCustomerInformation;
		public static long SettingSelleTra_showCustomerInformation
		{
			get {return showCustomerInformation;}
			set {showCustomerInformation = value;}
		}
		private static long showSZ;
		public static long SettingSelleTra_showSZ
		{
			get {return showSZ;}
			set {showSZ = value;}
		}
		private static long soorathesabAshkhasShowStatus;
		public static long SettingSelleTra_soorathesabAshkhasShowStatus
		{
			get {return soorathesabAshkhasShowStatus;}
			set {soorathesabAshkhasShowStatus = value;}
		}
		private static long kalaTekrari;
		public static long SettingSelleTra_kalaTekrari
		{
			get {return kalaTekrari;}
			set {kalaTekrari = value;}
		}
		private static long alarmMojoodiManfi;
		public static long SettingSelleTra_alarmMojoodiManfi
		{
			get {return alarmMojoodiManfi;}
			set {alarmMojoodiManfi = value;}
		}
		/// <summary>
		/// Written as a quoted column right after alarmMojoodiManfi, not beside printPanevis1 and
		/// printPanevis2.
		/// </summary>
		private static string printPanevis3;
		public static string SettingSelleTra_printPanevis3
		{
			get {return printPanevis3;}
			set {printPanevis3 = value;}
		}
		
		/// <summary>
		/// The property and the insert column both use the spelling mojoodiLesThanNS; only this
		/// private field is spelled mojoodiLessThanNS. In Insert its value comes right after
		/// pishfColor, not where it is declared.
		/// </summary>
		private static long mojoodiLessThanNS;
		public static long SettingSelleTra_mojoodiLesThanNS
		{
			get {return mojoodiLessThanNS;}
			set {mojoodiLessThanNS = value;}
		}
		/// <summary>
		/// In Insert, tekrariProduct follows mojoodiLesThanNS, and saqfForooshMSG,
		/// saqfForooshLetFactor and showTekrariList come after it, all as bare longs.
		/// </summary>
		private static long tekrariProduct;
		public static long SettingSelleTra_tekrariProduct
		{
			get {return tekrariProduct;}
			set {tekrariProduct = value;}
		}
		
		/// <summary>
		/// Opens the first of seven groups laid out alike, prefixed k, f, bk, bf, pa, da and pishf.
		/// Each group has A, R, G and B longs followed by a string. Insert writes the groups in
		/// that order, each as four bare numbers and then a quoted string, so after Reset a group
		/// comes out as 0,0,0,0,''.
		/// </summary>
		private static long kA;
		public static long SettingSelleTra_kA
		{
			get {return kA;}
			set {kA = value;}
		}
		private static long kR;
		public static long SettingSelleTra_kR
		{
			get {return kR;}
			set {kR = value;}
		}
		private static long kG;
		public static long SettingSelleTra_kG
		{
			get {return kG;}
			set {kG = value;}
		}
		private static long kB;
		public static long SettingSelleTra_kB
		{
			get {return kB;}
			set {kB = value;}
		}
		/// <summary>
		/// The string member of the k group. It is filled only through its property and is not
		/// computed from kA to kB anywhere in this class.
		/// </summary>
		private static string kColor;
		public static string SettingSelleTra_kColor
		{
			get {return kColor;}
			set {kColor = value;}
		}
		private static long fA;
		public static long SettingSelleTra_fA
		{
			get {return fA;}
			set {fA = value;}
		}
		private static long fR;
		public static long SettingSelleTra_fR
		{
			get {return fR;}
			set {fR = value;}
		}
		private static long fG;
		public static long SettingSelleTra_fG
		{
			get {return fG;}
			set {fG = value;}
		}
		private static long fB;
		public static long SettingSelleTra_fB
		{
			get {return fB;}
			set {fB = value;}
		}
		private static string fColor;
		public static string SettingSelleTra_fColor
		{
			get {return fColor;}
			set {fColor = value;}
		}
		/// <summary>
		/// The bk group is written third, after the f group and before bf, with the same
		/// four-longs-then-string layout.
		/// </summary>
		private static long bkA;
		public static long SettingSelleTra_bkA
		{
			get {return bkA;}
			set {bkA = value;}
		}
		private static long bkR;
		public static long SettingSelleTra_bkR
		{
			get {return bkR;}
			set {bkR = value;}
		}
		private static long bkG;
		public static long SettingSelleTra_bkG
		{
			get {return bkG;}
			set {bkG = value;}
		}
		private static long bkB;
		public static long SettingSelleTra_bkB
		{
			get {return bkB;}
			set {bkB = value;}
		}
		private static string bkColor;
		public static string SettingSelleTra_bkColor
		{
			get {return bkColor;}
			set {bkColor = value;}
		}
		private static long bfA;
		public static long SettingSelleTra_bfA
		{
			get {return bfA;}
			set {bfA = value;}
		}
		private static long bfR;
		public static long SettingSelleTra_bfR
		{
			get {return bfR;}
			set {bfR = value;}
		}
		private static long bfG;
		public static long SettingSelleTra_bfG
		{
			get {return bfG;}
			set {bfG = value;}
		}
		private static long bfB;
		public static long SettingSelleTra_bfB
		{
			get {return bfB;}
			set {bfB = value;}
		}
		private static string bfColor;
		public static string SettingSelleTra_bfColor
		{
			get {return bfColor;}
			set {bfColor = value;}
		}
		/// <summary>
		/// The pa and da groups are written fifth and sixth, each ending in its quoted colour
		/// string, just before the pishf group.
		/// </summary>
		private static long paA;
		public static long SettingSelleTra_paA
		{
			get {return paA;}
			set {paA = value;}
		}
		private static long paR;
		public static long SettingSelleTra_paR
		{
			get {return paR;}
			set {paR = value;}
		}
		private static long paG;
		public static long SettingSelleTra_paG
		{
			get {return paG;}
			set {paG = value;}
		}
		private static long paB;
		public static long SettingSelleTra_paB
		{
			get {return paB;}
			set {paB = value;}
		}
		private static string paColor;
		public static string SettingSelleTra_paColor
		{
			get {return paColor;}
			set {paColor = value;}
		}
		private static long daA;
		public static long SettingSelleTra_daA
		{
			get {return daA;}
			set {daA = value;}
		}
		private static long daR;
		public static long SettingSelleTra_daR
		{
			get {return daR;}
			set {daR = value;}
		}
		private static long daG;
		public static long SettingSelleTra_daG
		{
			get {return daG;}
			set {daG = value;}
		}
		private static long daB;
		public static long SettingSelleTra_daB
		{
			get {return daB;}
			set {daB = value;}
		}
		private static string daColor;
		public static string SettingSelleTra_daColor
		{
			get {return daColor;}
			set {daColor = value;}
		}
		/// <summary>
		/// The pishf group is the last of the seven; the first value written after pishfColor is
		/// mojoodiLesThanNS.
		/// </summary>
		private static long pishfA;
		public static long SettingSelleTra_pishfA
		{
			get {return pishfA;}
			set {pishfA = value;}
		}
		private static long pishfR;
		public static long SettingSelleTra_pishfR
		{
			get {return pishfR;}
			set {pishfR = value;}
		}
		private static long pishfG;
		public static long SettingSelleTra_pishfG
		{
			get {return pishfG;}
			set {pishfG = value;}
		}
		private static long pishfB;
		public static long SettingSelleTra_pishfB
		{
			get {return pishfB;}
			set {pishfB = value;}
		}
		private static string pishfColor;
		public static string SettingSelleTra_pishfColor
		{
			get {return pishfColor;}
			set {pishfColor = value;}
		}
		private static long saqfForooshMSG;
		public static long SettingSelleTra_saqfForooshMSG
		{
			get {return saqfForooshMSG;}
			set {saqfForooshMSG = value;}
		}
		private static long saqfForooshLetFactor;
		public static long SettingSelleTra_saqfForooshLetFactor
		{
			get {return saqfForooshLetFactor;}
			set {saqfForooshLetFactor = value;}
		}
		private static long showTekrariList;
		public static long SettingSelleTra_showTekrariList
		{
			get {return showTekrariList;}
			set {showTekrariList = value;}
		}
		/// <summary>
		/// An int rather than a long, and the only field that Reset sets to a non-zero value, so
		/// after Reset, Insert writes 1 in the afCalc column.
		/// </summary>
		private static int afCalc;
		public static int SettingSelleTra_afCalc
		{
			get {return afCalc;}
			set {afCalc = value;}
		}
		/// <summary>
		/// Quoted text written after afCalc. depoAddress and depoOutPrintSelect are the only text
		/// columns between pishfColor and rhPrintType.
		/// </summary>
		private static string depoAddress;
		public static string SettingSelleTra_depoAddress
		{
			get {return depoAddress;}
			set {depoAddress = value;}
		}
		/// <summary>
		/// The second int field, written bare between depoAddress and depoOutPrintSelect.
		/// </summary>
		private static int depoOutPrintMSG;
		public static int SettingSelleTra_depoOutPrintMSG
		{
			get {return depoOutPrintMSG;}
			set {depoOutPrintMSG = value;}
		}
		private static string depoOutPrintSelect;
		public static string SettingSelleTra_depoOutPrintSelect
		{
			get {return depoOutPrintSelect;}
			set {depoOutPrintSelect = value;}
		}
		
		/// <summary>
		/// minForooshPrice, forooshPercentLastKharid, noPermitMojoodiManfi and depoUser follow
		/// lastForooshTime in Insert as bare longs in declaration order.
		/// </summary>
		private static long minForooshPrice;
		public static long SettingSelleTra_minForooshPrice
		{
			get {return minForooshPrice;}
			set {minForooshPrice = value;}
		}
		
		private static long forooshPercentLastKharid;
		public static long SettingSelleTra_forooshPercentLastKharid
		{
			get {return forooshPercentLastKharid;}
			set {forooshPercentLastKharid = value;}
		}
		
		private static long noPermitMojoodiManfi;
		public static long SettingSelleTra_noPermitMojoodiManfi
		{
			get {return noPermitMojoodiManfi;}
			set {noPermitMojoodiManfi = value;}
		}
		
		private static long depoUser;
		public static long SettingSelleTra_depoUser
		{
			get {return depoUser;}
			set {depoUser = value;}
		}
		
		/// <summary>
		/// Insert writes the four Tasviyeh fields as Show then Days, first for factorForoosh and
		/// then for factorKharid, matching their declaration order. Reset clears them Days first,
		/// which makes no difference to the result.
		/// </summary>
		private static long factorForooshTasviyehShow;
		public static long SettingSelleTra_factorForooshTasviyehShow
		{
			get {return factorForooshTasviyehShow;}
			set {factorForooshTasviyehShow = value;}
		}
		
		private static long factorForooshTasviyehDays;
		public static long SettingSelleTra_factorForooshTasviyehDays
		{
			get {return factorForooshTasviyehDays;}
			set {factorForooshTasviyehDays = value;}
		}
		
		private static long factorKharidTasviyehShow;
		public static long SettingSelleTra_factorKharidTasviyehShow
		{
			get {return factorKharidTasviyehShow;}
			set {factorKharidTasviyehShow = value;}
		}
		
		private static long factorKharidTasviyehDays;
		public static long SettingSelleTra_factorKharidTasviyehDays
		{
			get {return factorKharidTasviyehDays;}
			set {factorKharidTasviyehDays = value;}
		}

		private static long userCanChangeForooshPrice;
		public static long SettingSelleTra_userCanChangeForooshPrice
		{
			get { return userCanChangeForooshPrice; }
			set { userCanChangeForooshPrice = value; }
		}

        /// <summary>
        /// Written right after factorKharidTasviyehDays and just before mfMinPrice.
        /// </summary>
        private static long showTasviyehDate;
        public static long SettingSelleTra_showTasviyehDate
        {
            get { return showTasviyehDate; }
            set { showTasviyehDate = value; }
        }

        /// <summary>
        /// This is the only double in the class. Insert writes it with the invariant culture, so a
        /// fractional part always appears in the statement with a dot as the separator.
        /// </summary>
        private static double mfMinPrice;
        /// <summary>
        /// With 1234.5 assigned, Insert writes 1234.5 even where the current culture would format
        /// it as 1234,5. A comma-formatted value would otherwise be read as two values and shift
        /// every column after it.
        /// </summary>
        public static double SettingSelleTra_mfMinPrice
        {
            get { return mfMinPrice; }
            set { mfMinPrice = value; }
        }

        /// <summary>
        /// changeForooshPriceArziAuto and changeForooshPriceArziAutoRound are written together
        /// after mfMinPrice, followed by zeroPrice, printSerial and showDepo, all as bare longs.
        /// </summary>
        private static long changeForooshPriceArziAuto;
        public static long SettingSelleTra_changeForooshPriceArziAuto
        {
            get { return changeForooshPriceArziAuto; }
            set { changeForooshPriceArziAuto = value; }
        }

        private static long changeForooshPriceArziAutoRound;
        public static long SettingSelleTra_changeForooshPriceArziAutoRound
        {
            get { return changeForooshPriceArziAutoRound; }
            set { changeForooshPriceArziAutoRound = value; }
        }

        private static long zeroPrice;
        public static long SettingSelleTra_zeroPrice
        {
            get { return zeroPrice; }
            set { zeroPrice = value; }
        }

        private static long printSerial;
        public static long SettingSelleTra_printSerial
        {
            get { return printSerial; }
            set { printSerial = value; }
        }

        private static long showDepo;
        public static long SettingSelleTra_showDepo
        {
            get { return showDepo; }
            set { showDepo = value; }
        }

        /// <summary>
        /// The last column of the insert and the only quoted value after depoOutPrintSelect. Insert
        /// closes its literal and then the values list.
        /// </summary>
        private static string rhPrintType;
        public static string SettingSelleTra_rhPrintType
        {
            get { return rhPrintType; }
            set { rhPrintType = value; }
        }

        public static void Validate()
        {

        }

        /// <summary>
        /// Loads the defaults for a new record by assigning every field declared in this class.
        /// Longs and ints become 0 except afCalc at 1, the double becomes 0 and strings become
        /// empty. Calling it before setting properties keeps values from a previous record out of
        /// the next Insert, since the static fields otherwise keep them.
        /// </summary>
        public static void Reset()
        {
            fpCode = 0;	
            lastPrice = 0;
            priceList = 0;
            printType = "";
            printForooshQuantity = 0;
            printKharidQuantity = 0;
            printBForooshQuantity = 0;
            printBKharidQuantity = 0;
            printPAmaniQuantity = 0;
            printDAmaniQuantity = 0;
            printPishFactorForooshQuantity = 0;
            printPanevis1 = "";
            printPanevis2 = "";
            printShowBedehi = 0;
            productList = 0;
            priceLesAvg = 0;
            insertSelleTraPrice = 0;
            productsSearchMode = 0;
            waterMarkText = "";
            waterMarkAngle = 0;
            waterMarkFont = "";
            waterMarkColorA = 0;
            waterMarkColorR = 0;
            waterMarkColorG = 0;
            waterMarkColorB = 0;
            waterMarkColor = "";
            waterMarkFactor = 0;
            waterMarkFontType = "";
            waterMarkFontItalic = "";
            waterMarkFontSize = 0;
            showCustomerInformation = 0;	
            showSZ = 0;	
            soorathesabAshkhasShowStatus = 0;	
            kalaTekrari = 0;
            alarmMojoodiManfi = 0;
            printPanevis3 = "";

            kA = 0;	
            kR = 0;	
            kG = 0;	
            kB = 0;	
            kColor = "";
            fA = 0;	
            fR = 0;	
            fG = 0;	
            fB = 0;	
            fColor = "";
            bkA = 0;	
            bkR = 0;	
            bkG = 0;	
            bkB = 0;	
            bkColor = "";
            bfA = 0;	
            bfR = 0;	
            bfG = 0;	
            bfB = 0;	
            bfColor = "";	
            paA = 0;	
            paR = 0;	
            paG = 0;	
            paB = 0;	
            paColor = "";	
            daA = 0;	
            daR = 0;	
            daG = 0;	
            daB = 0;	
            daColor = "";	
            pishfA = 0;	
            pishfR = 0;	
            pishfG = 0;	
            pishfB = 0;	
            pishfColor = "";
            mojoodiLessThanNS = 0;
            tekrariProduct = 0;
            saqfForooshMSG = 0;
            saqfForooshLetFactor = 0;
            showTekrariList = 0;
            afCalc = 1;
            depoAddress = "";
            depoOutPrintMSG = 0;
            depoOutPrintSelect = "";
            printCustomizePK = 0;
            lastForooshTime = 0;
            minForooshPrice = 0;
            forooshPercentLastKharid = 0;
            noPermitMojoodiManfi = 0;
            depoUser = 0;
            factorForooshTasviyehDays = 0;
            factorForooshTasviyehShow = 0;
            factorKharidTasviyehDays = 0;
            factorKharidTasviyehShow = 0;
            showTasviyehDate = 0;
            userCanChangeForooshPrice = 0;
            mfMinPrice = 0;
            changeForooshPriceArziAuto = 0;
            changeForooshPriceArziAutoRound = 0;
            zeroPrice = 0;
            printSerial = 0;
            showDepo = 0;
            rhPrintType = "";
        }

        /// <summary>
        /// Does the same as the helper in SettingPrintFont, but each class has its own private
        /// copy. It is applied to every quoted value in Insert, so null and an empty string both
        /// end up as ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds one statement whose column list and values list are matched only by position. The
        /// values follow the column list rather than the field declaration order, so a new field
        /// must be added at the same place in both. For example, with fpCode 7, lastPrice 1 and
        /// priceList 0 the values list starts 7,1,0, and with printType a'b the next slot is
        /// 'a''b'.
        /// </summary>
        public static void Insert(string ConnectionString)
        {
            MainAction.PublicIUD("insert into SettingSelleTra(fpCode,lastPrice,priceList,printType,printForooshQuantity,printKharidQuantity,printBForooshQuantity,printBKharidQuantity,printPAmaniQuantity,printDAmaniQuantity,printPishFactorForooshQuantity,printPanevis1,printPanevis2,printShowBedehi,productList,priceLesAvg,insertSelleTraPrice,productsSearchMode,waterMarkText,waterMarkAngle,waterMarkFont,waterMarkColorA,waterMarkColorR,waterMarkColorG,waterMarkColorB,waterMarkColor,waterMarkFactor,waterMarkFontType,waterMarkFontItalic,waterMarkFontSize,showCustomerInformation,showSZ,soorathesabAshkhasShowStatus,kalaTekrari,alarmMojoodiManfi,printPanevis3,kA,kR,kG,kB,kColor,fA,fR,fG,fB,fColor,bkA,bkR,bkG,bkB,bkColor,bfA,bfR,bfG,bfB,bfColor,paA,paR,paG,paB,paColor,daA,daR,daG,daB,daColor,pishfA,pishfR,pishfG,pishfB,pishfColor,mojoodiLesThanNS,tekrariProduct,saqfForooshMSG,saqfForooshLetFactor,showTekrariList,afCalc,depoAddress,depoOutPrintMSG,depoOutPrintSelect,printCustomizePK,lastForooshTime,minForooshPrice,forooshPercentLastKharid,noPermitMojoodiManfi,depoUser,factorForooshTasviyehShow,factorForooshTasviyehDays,factorKharidTasviyehShow,factorKharidTasviyehDays,showTasviyehDate,mfMinPrice,changeForooshPriceArziAuto,changeForooshPriceArziAutoRound,zeroPrice,printSerial,showDepo,rhPrintType) values("+ 
            fpCode.ToString()+ 
            ","+ 
            lastPrice.ToString()+ 
            ","+ 
            priceList.ToString()+ 
            ",'"+ 
            SqlText(printType)+ 
            "',"+ 
            printForooshQuantity.ToString()+ 
            ","+ 
            printKharidQuantity.ToString()+ 
            ","+ 
            printBForooshQuantity.ToString()+ 
            ","+ 
            printBKharidQuantity.ToString()+ 
            ","+ 
            printPAmaniQuantity.ToString()+ 
            ","+ 
            printDAmaniQuantity.ToString()+ 
            ","+ 
            printPishFactorForooshQuantity.ToString()+ 
            ",'"+ 
            SqlText(printPanevis1)+ 
            "','"+ 
            SqlText(printPanevis2)+ 
            "',"+ 
            printShowBedehi.ToString()+ 
            ","+ 
            productList.ToString()+ 
            ","+ 
            priceLesAvg.ToString()+ 
            ","+ 
            insertSelleTraPrice.ToString()+ 
            ","+ 
            productsSearchMode.ToString()+ 
            ",'"+ 
            SqlText(waterMarkText)+ 
            "',"+ 
            waterMarkAngle.ToString()+ 
            ",'"+ 
            SqlText(waterMarkFont)+ 
            "',"+ 
            waterMarkColorA.ToString()+
            ","+ 
            waterMarkColorR.ToString()+ 
            ","+ 
            waterMarkColorG.ToString()+ 
            ","+ 
            waterMarkColorB.ToString()+ 
            ",'"+ 
            SqlText(waterMarkColor)+ 
            "',"+ 
            waterMarkFactor.ToString()+ 
            ",'"+ 
            SqlText(waterMarkFontType)+ 
            "','"+ 
            SqlText(waterMarkFontItalic)+ 
            "',"+ 
            waterMarkFontSize.ToString()+ 
            ","+ 
            showCustomerInformation.ToString()+ 
            ","+ 
            showSZ.ToString()+ 
            ","+ 
            soorathesabAshkhasShowStatus.ToString()+
            ","+ 
            kalaTekrari.ToString()+ 
            ","+ 
            alarmMojoodiManfi.ToString()+ 
            ",'"+ 
            SqlText(printPanevis3)+
            "',"+ 
            kA.ToString()+
            ","+ 
            kR.ToString()+ 
            ","+ 
            kG.ToString()+ 
            ","+ 
            kB.ToString()+ 
            ",'"+ 
            SqlText(kColor)+    
            "',"+ 
            fA.ToString()+ 
            ","+ 
            fR.ToString()+ 
            ","+ 
            fG.ToString()+ 
            ","+ 
            fB.ToString()+ 
            ",'"+ 
            SqlText(fColor)+        
            "',"+ 
            bkA.ToString()+ 
            ","+ 
            bkR.ToString()+ 
            ","+ 
            bkG.ToString()+ 
            ","+ 
            bkB.ToString()+ 
            ",'"+ 
            SqlText(bkColor)+    
            "',"+ 
            bfA.ToString()+ 
            ","+ 
            bfR.ToString()+ 
            ","+ 
            bfG.ToString()+ 
            ","+ 
            bfB.ToString()+ 
            ",'"+ 
            SqlText(bfColor)+        
            "',"+ 
            paA.ToString()+ 
            ","+ 
            paR.ToString()+ 
            ","+ 
            paG.ToString()+ 
            ","+ 
            paB.ToString()+ 
            ",'"+ 
            SqlText(paColor)+    
            "',"+ 
            daA.ToString()+ 
            ","+ 
            daR.ToString()+ 
            ","+ 
            daG.ToString()+ 
            ","+ 
            daB.ToString()+ 
            ",'"+ 
            SqlText(daColor)+   
            "',"+ 
            pishfA.ToString()+ 
            ","+ 
            pishfR.ToString()+ 
            ","+ 
            pishfG.ToString()+ 
            ","+ 
            pishfB.ToString()+ 
            ",'"+ 
            SqlText(pishfColor)+    
            "',"+ 
            mojoodiLessThanNS.ToString()+        
            ","+ 
            tekrariProduct.ToString()+    
            ","+ 
            saqfForooshMSG.ToString()+    
            ","+ 
            saqfForooshLetFactor.ToString()+        
            ","+ 
            showTekrariList.ToString()+
            ","+ 
            afCalc.ToString()+
            ",'"+ 
            SqlText(depoAddress)+        
            "',"+ 
            depoOutPrintMSG.ToString()+    
            ",'"+ 
            SqlText(depoOutPrintSelect)+        
            "',"+ 
            printCustomizePK.ToString()+   
            ","+ 
            lastForooshTime.ToString()+
            ","+ 
            minForooshPrice.ToString()+
            ","+ 
            forooshPercentLastKharid.ToString()+
            ","+ 
            noPermitMojoodiManfi.ToString()+
            ","+ 
            depoUser.ToString()+
            ","+ 
            factorForooshTasviyehShow.ToString()+
            ","+ 
            factorForooshTasviyehDays.ToString()+
            ","+ 
            factorKharidTasviyehShow.ToString()+
            ","+ 
            factorKharidTasviyehDays.ToString()+
            ","+ 
            showTasviyehDate.ToString()+
            ","+ 
            mfMinPrice.ToString(System.Globalization.CultureInfo.InvariantCulture)+
            ","+
            changeForooshPriceArziAuto.ToString()+
            "," +
            changeForooshPriceArziAutoRound.ToString() +
            "," +
            zeroPrice.ToString() + 
            ","+
            printSerial.ToString()+
            ","+
            showDepo.ToString()+
            ",'"+
            SqlText(rhPrintType)+
            "'"+
            ")"); 
        }
	}
}
