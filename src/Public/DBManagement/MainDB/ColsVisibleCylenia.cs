

/*
 * Holds one ColsVisibleCylenia row of twenty numeric values in static fields and inserts it. Reset
 * sets every field to 0, the KFColsVisible_ properties read and write single fields, and Insert
 * writes all twenty values bare in one statement passed to MainAction.PublicIUD. Eighteen of the
 * values are int, and two, fpCode and userPK, are long. The column list in Insert is ordered
 * differently from the fields and from Reset, so each value has to follow the column list, not the
 * declarations.
 */
namespace Public.DBManagement.MainDB
{
    //here is the table name = ColsVisibleCylenia
    //here is the project name = CAR
    public class ColsVisibleCylenia
    {

        public static void Validate()
        {
        }
    
        /// <summary>
        /// Every column here is numeric, so a blank row is all zeros, including description, which
        /// is declared int.
        /// </summary>
        public static void Reset()
        {
            unit = 0;
            bigUnitQuantity = 0;
            littleUnitQuantity = 0;
            takhfifPrice = 0;
            totalPrice2 = 0;
            af = 0;
            afPrice = 0;
            totalPrice3 = 0;
            description = 0;
            fpCode = 0;
            serial = 0;
            totalPrice25 = 0;
            userPK = 0;
            totalQuantity = 0;
            brand1 = 0;
            visitor = 0;
            takhfifat = 0;
            daghi = 0;
            bForooshMQuantity = 0;
            bForooshM = 0;
        }
    
        /// <summary>
        /// Both lists place afPrice after fpCode and bForooshM before bForooshMQuantity; moving a
        /// name in one list without the other would store values in the wrong columns. Example:
        /// unit 2 and serial 9, with the rest reset, give values(2,0,0,0,0,0,0,0,0,0,9,0,...).
        /// </summary>
        public static void Insert(string  ConnectionString)
        {
            MainAction.PublicIUD("insert into ColsVisibleCylenia(unit,bigUnitQuantity,littleUnitQuantity,takhfifPrice,totalPrice2,af,totalPrice3,description,fpCode,afPrice,serial,totalPrice25,userPK,totalQuantity,brand1,visitor,takhfifat,daghi,bForooshM,bForooshMQuantity) values(" + unit.ToString() + "," + bigUnitQuantity.ToString() + "," + littleUnitQuantity.ToString() + "," + takhfifPrice.ToString() + "," + totalPrice2.ToString() + "," + af.ToString() + "," + totalPrice3.ToString() + "," + description.ToString() + "," + fpCode.ToString() + "," + afPrice.ToString() + "," + serial.ToString() + "," + totalPrice25.ToString() + "," + userPK.ToString() + "," + totalQuantity.ToString() + "," + brand1.ToString() + "," + visitor.ToString() + "," + takhfifat.ToString() + "," + daghi.ToString() + "," + bForooshM.ToString() + "," + bForooshMQuantity.ToString() + ")");
        }

 

        #region Instance Of Class 

        /// <summary>
        /// Static fields, so the class holds a single row for the whole process; each field is 0
        /// before Reset runs.
        /// </summary>
        private static int unit;

        private static int bigUnitQuantity;

        private static int littleUnitQuantity;

        private static int takhfifPrice;

        private static int totalPrice2;

        private static int af;

        private static int afPrice;

        private static int totalPrice3;

        /// <summary>
        /// Declared int, so like the others it is written as a number with no quotes.
        /// </summary>
        private static int description;

        /// <summary>
        /// fpCode and userPK are the only long fields; all the others are int.
        /// </summary>
        private static long fpCode;

        private static long userPK;

        private static int serial;

        private static int totalPrice25;

        private static int totalQuantity;

        private static int brand1;

        private static int visitor;

        private static int takhfifat;

        private static int daghi;

        private static int bForooshM;

        private static int bForooshMQuantity;

        #endregion
    
        /// <summary>
        /// The public names carry the prefix KFColsVisible_, not the table name ColsVisibleCylenia.
        /// </summary>
        public static int KFColsVisible_bForooshMQuantity
        {
	        get
	        {
		        return bForooshMQuantity;
	        }
	        set
	        {
		         bForooshMQuantity = value;
	        }
        }
    
        /// <summary>
        /// Each property below is a direct get and set on one static field with no range check; the
        /// value goes into the SQL as ToString prints it, such as 1200.
        /// </summary>
        public static int KFColsVisible_bForooshM
        {
	        get
	        {
		        return bForooshM;
	        }
	        set
	        {
		         bForooshM = value;
	        }
        }
    
        public static int KFColsVisible_daghi
        {
	        get
	        {
		        return daghi;
	        }
	        set
	        {
		         daghi = value;
	        }
        }
    
        public static int KFColsVisible_takhfifat
        {
	        get
	        {
		        return takhfifat;
	        }
	        set
	        {
		         takhfifat = value;
	        }
        }
    
        public static int KFColsVisible_visitor
        {
	        get
	        {
		        return visitor;
	        }
	        set
	        {
		         visitor = value;
	        }
        }
    
        public static int KFColsVisible_unit
        {
	        get
	        {
		        return unit;
	        }
	        set
	        {
		         unit = value;
	        }
        }
    
        public static int KFColsVisible_serial
        {
	        get
	        {
		        return serial;
	        }
	        set
	        {
		         serial = value;
	        }
        }
    
        /// <summary>
        /// bigUnitQuantity and littleUnitQuantity are separate int columns, second and third in the
        /// insert.
        /// </summary>
        public static int KFColsVisible_bigUnitQuantity
        {
	        get
	        {
		        return bigUnitQuantity;
	        }
	        set
	        {
		         bigUnitQuantity = value;
	        }
        }
    
        public static int KFColsVisible_littleUnitQuantity
        {
	        get
	        {
		        return littleUnitQuantity;
	        }
	        set
	        {
		         littleUnitQuantity = value;
	        }
        }
    
        public static int KFColsVisible_takhfifPrice
        {
	        get
	        {
		        return takhfifPrice;
	        }
	        set
	        {
		         takhfifPrice = value;
	        }
        }
    
        public static int KFColsVisible_totalPrice2
        {
	        get
	        {
		        return totalPrice2;
	        }
	        set
	        {
		         totalPrice2 = value;
	        }
        }
    
        public static int KFColsVisible_af
        {
	        get
	        {
		        return af;
	        }
	        set
	        {
		         af = value;
	        }
        }
    
        /// <summary>
        /// afPrice is declared next to af but written tenth in the insert, after fpCode.
        /// </summary>
        public static int KFColsVisible_afPrice
        {
	        get
	        {
		        return afPrice;
	        }
	        set
	        {
		         afPrice = value;
	        }
        }
    
        public static int KFColsVisible_totalPrice3
        {
	        get
	        {
		        return totalPrice3;
	        }
	        set
	        {
		         totalPrice3 = value;
	        }
        }
    
        public static int KFColsVisible_description
        {
	        get
	        {
		        return description;
	        }
	        set
	        {
		         description = value;
	        }
        }
    
        /// <summary>
        /// totalPrice25 sits between serial and userPK in the insert lists.
        /// </summary>
        public static int KFColsVisible_totalPrice25
        {
	        get
	        {
		        return totalPrice25;
	        }
	        set
	        {
		         totalPrice25 = value;
	        }
        }
    
        public static int KFColsVisible_totalQuantity
        {
	        get
	        {
		        return totalQuantity;
	        }
	        set
	        {
		         totalQuantity = value;
	        }
        }
    
        public static int KFColsVisible_brand1
        {
	        get
	        {
		        return brand1;
	        }
	        set
	        {
		         brand1 = value;
	        }
        }
    
        /// <summary>
        /// fpCode is exposed as long to match its field; assigning it to an int variable needs a
        /// cast.
        /// </summary>
        public static long KFColsVisible_fpCode
        {
	        get
	        {
		        return fpCode;
	        }
	        set
	        {
		         fpCode = value;
	        }
        }
    
        /// <summary>
        /// userPK is the thirteenth value in the insert, between totalPrice25 and totalQuantity.
        /// </summary>
        public static long KFColsVisible_userPK
        {
	        get
	        {
		        return userPK;
	        }
	        set
	        {
		         userPK = value;
	        }
        }
 
}
}
