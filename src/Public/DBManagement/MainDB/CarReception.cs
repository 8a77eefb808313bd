/*
 * Holds one car reception row in static fields and writes it to the database as a single SQL
 * insert. Callers fill the row through the paired static properties, usually after calling Reset
 * so that nothing from the previous row is left, and then call Insert. Insert reads every field,
 * escapes the text values with SqlText, builds the statement by string concatenation and hands it
 * to MainAction.PublicIUD. Because the fields are static, the whole process shares one pending
 * row, so setting values and calling Insert must run as one sequence with no other caller changing
 * fields in between.
 */
namespace Public.DBManagement.MainDB {
    /// <summary>
    /// Every field, property and method is static, so creating a CarReception object gives no
    /// separate copy of the data. Values stay in place after Insert. Calling Insert twice with no
    /// changes in between sends the same row twice.
    /// </summary>
    public class CarReception {
        /// <summary>
        /// The long fields go into the statement unquoted through ToString(), so a brandPK of 12
        /// appears as 12. Before any assignment or Reset they hold 0.
        /// </summary>
        private static long fpCode;
        private static long pCode;
        private static long pCode2;
        private static long customerPK;
        /// <summary>
        /// The string fields start as null and stay null until Reset sets them to "". Insert wraps
        /// each one in single quotes after passing it through SqlText, so null and "" both end up
        /// as '' in the statement.
        /// </summary>
        private static string pDate;
        private static string getFactoryDate;
        private static string pTime;
        private static string tahvilDate;
        private static string tahvilTime;
        /// <summary>
        /// name, tel, workTel, mobile and address are all text. Insert writes workTel much later in
        /// the column list than tel and mobile, between periodService and serviceNo.
        /// </summary>
        private static string name;
        private static string tel;
        private static string workTel;
        private static string mobile;
        private static string address;
        /// <summary>
        /// These five PK fields and colorPK below are longs written unquoted. Nothing here checks
        /// that a value refers to an existing row.
        /// </summary>
        private static long typePK;
        private static long brandPK;
        private static long modelPK;
        private static long classPK;
        private static long tipPK;
        /// <summary>
        /// shasiNo and motorNo are text and are quoted in Insert, so a value such as 0012 keeps its
        /// leading zeros in the statement.
        /// </summary>
        private static string shasiNo;
        private static string motorNo;
        private static long colorPK;
        /// <summary>
        /// pelakIran and the four numbered pelakIran fields are five separate text columns. Insert
        /// writes pelakIran next to pelakSayer and the four numbered ones further along, after
        /// karshenasPK. Reset clears all five.
        /// </summary>
        private static string pelakIran;
        private static string pelakIran1;
        private static string pelakIran2;
        private static string pelakIran3;
        private static string pelakIran4;
        private static string pelakSayer;
        private static long karkardNow;
        private static string guaranteeNo;
        private static long guaranteeTypePK;
		/// <summary>
		/// fuelStatus is the only int field. Every other whole-number field is a long, and Insert
		/// writes fuelStatus unquoted in the same way.
		/// </summary>
		private static int fuelStatus;
        private static long bimehPK;
        /// <summary>
        /// malekProb and karshenasProb are free text, so single quotes in them matter. SqlText
        /// doubles each one before it goes into the statement.
        /// </summary>
        private static string malekProb;
        private static string karshenasProb;
        private static string year;
        private static long karshenasPK;
        private static string description;
        private static string tahvilDahandeh;
        private static string dastoorKar;
        private static string tahvilDahandehTel;
        /// <summary>
        /// hodoodHazineh is the only double in the row. Insert writes it unquoted through its plain
        /// ToString() text.
        /// </summary>
        private static double hodoodHazineh;
        private static long drive;
        /// <summary>
        /// The visitLastTime, orderSpecialProduct, productRecieved and visitSubmit groups share one
        /// shape: a text date, a text time, a long user, and a long Tik field declared further
        /// down. Each member is set on its own, and Reset clears all of them.
        /// </summary>
        private static string visitLastTimeDate;
        private static long visitLastTimeUser;
        private static string visitLastTimeTime;
        private static string orderSpecialProductDate;
        private static string orderSpecialProductTime;
        private static long orderSpecialProductUser;
        private static string productRecievedDate;
        private static string productRecievedTime;
        private static long productRecievedUser;
        /// <summary>
        /// Unlike the other fields, ReceptionParking begins with a capital letter. Its property is
        /// CarReception_ReceptionParking, and the Insert column uses the same spelling.
        /// </summary>
        private static string ReceptionParking;
        /// <summary>
        /// tamiratTime and lastStartTime are kept as text rather than as time values. Insert quotes
        /// them like the other strings.
        /// </summary>
        private static string tamiratTime;
        private static string lastStartTime;
        /// <summary>
        /// vin is text and is independent of shasiNo. Insert writes both as separate columns, and
        /// setting one does not fill the other.
        /// </summary>
        private static string vin;
        private static long modelCode;
        private static string customerType;
        private static long actionWarranty;
        private static long keepParts;
        private static long carWash;
        /// <summary>
        /// visitSubmitUser is a long like the other user fields in the groups above. Insert writes
        /// it right after visitSubmitDate and visitSubmitTime.
        /// </summary>
        private static string visitSubmitDate;
        private static string visitSubmitTime;
        private static long visitSubmitUser;
        private static long actionInternal;
        private static long actionMaintenance;
        private static long customerVIP;
        private static long customerRR;
        private static long customerWaiting;
        /// <summary>
        /// periodService and serviceNo are longs that Insert writes unquoted, with workTel between
        /// them in the column list.
        /// </summary>
        private static long periodService;
        private static long serviceNo;
        private static string ssc;
        /// <summary>
        /// created and edited are longs, while createdDate and editedDate are text. Insert writes
        /// these four as neighbouring columns, followed by userPK.
        /// </summary>
        private static long created;
        private static long edited;
        private static string createdDate;
        private static string editedDate;
        private static string delivery;
        private static long userPK;
        /// <summary>
        /// These four Tik longs belong to the date, time and user groups above. Insert writes them
        /// together after userPK rather than beside their groups.
        /// </summary>
        private static long visitLastTimeTik;
        private static long orderSpecialProductTik;
        private static long productRecievedTik;
        private static long visitSubmitTik;
        /// <summary>
        /// codeModel is text while modelCode is a long. They are separate columns and not
        /// interchangeable.
        /// </summary>
        private static string codeModel;
        /// <summary>
        /// heramNo and heramColorPK are written as the last two columns of the insert, after
        /// pCode2.
        /// </summary>
        private static long heramNo;
        private static long heramColorPK;

        /// <summary>
        /// The property name reads CarReception_heamColorPK while the field it reads and writes is
        /// heramColorPK. Callers must use the property name exactly as declared.
        /// </summary>
        public static long CarReception_heamColorPK {
            get {
                return CarReception.heramColorPK;
            }
            set {
                CarReception.heramColorPK = value;
            }
        }

        public static long CarReception_heramNo {
            get {
                return CarReception.heramNo;
            }
            set {
                CarReception.heramNo = value;
            }
        }

        public static long CarReception_periodService {
            get {
                return CarReception.periodService;
            }
            set {
                CarReception.periodService = value;
            }
        }

        /// <summary>
        /// Setting the date alone leaves visitLastTimeTime, visitLastTimeUser and visitLastTimeTik
        /// unchanged. Each member of the group is assigned through its own property.
        /// </summary>
        public static string CarReception_visitLastTimeDate {
            get {
                return CarReception.visitLastTimeDate;
            }
            set {
                CarReception.visitLastTimeDate = value;
            }
        }

        public static long CarReception_visitLastTimeUser {
            get {
                return CarReception.visitLastTimeUser;
            }
            set {
                CarReception.visitLastTimeUser = value;
            }
        }

        public static long CarReception_carWash {
            get {
                return CarReception.carWash;
            }
            set {
                CarReception.carWash = value;
            }
        }

        public static string CarReception_visitLastTimeTime {
            get {
                return CarReception.visitLastTimeTime;
            }
            set {
                CarReception.visitLastTimeTime = value;
            }
        }

        public static string CarReception_orderSpecialProductDate {
            get {
                return CarReception.orderSpecialProductDate;
            }
            set {
                CarReception.orderSpecialProductDate = value;
            }
        }

        public static string CarReception_orderSpecialProductTime {
            get {
                return CarReception.orderSpecialProductTime;
            }
            set {
                CarReception.orderSpecialProductTime = value;
            }
        }

        public static long CarReception_orderSpecialProductUser {
            get {
                return CarReception.orderSpecialProductUser;
            }
            set {
                CarReception.orderSpecialProductUser = value;
            }
        }

        public static string CarReception_productRecievedDate {
            get {
                return CarReception.productRecievedDate;
            }
            set {
                CarReception.productRecievedDate = value;
            }
        }

        public static string CarReception_productRecievedTime {
            get {
                return CarReception.productRecievedTime;
            }
            set {
                CarReception.productRecievedTime = value;
            }
        }

        public static long CarReception_productRecievedUser {
            get {
                return CarReception.productRecievedUser;
            }
            set {
                CarReception.productRecievedUser = value;
            }
        }

        public static string CarReception_ReceptionParking {
            get {
                return CarReception.ReceptionParking;
            }
            set {
                CarReception.ReceptionParking = value;
            }
        }

        public static string CarReception_tamiratTime {
            get {
                return CarReception.tamiratTime;
            }
            set {
                CarReception.tamiratTime = value;
            }
        }

        public static string CarReception_lastStartTime {
            get {
                return CarReception.lastStartTime;
            }
            set {
                CarReception.lastStartTime = value;
            }
        }

        public static string CarReception_vin {
            get {
                return CarReception.vin;
            }
            set {
                CarReception.vin = value;
            }
        }

        public static long CarReception_modelCode {
            get {
                return CarReception.modelCode;
            }
            set {
                CarReception.modelCode = value;
            }
        }

        public static string CarReception_customerType {
            get {
                return CarReception.customerType;
            }
            set {
                CarReception.customerType = value;
            }
        }

        public static long CarReception_actionWarranty {
            get {
                return CarReception.actionWarranty;
            }
            set {
                CarReception.actionWarranty = value;
            }
        }

        public static long CarReception_keepParts {
            get {
                return CarReception.keepParts;
            }
            set {
                CarReception.keepParts = value;
            }
        }

        public static long CarReception_serviceNo {
            get {
                return CarReception.serviceNo;
            }
            set {
                CarReception.serviceNo = value;
            }
        }

        public static string CarReception_visitSubmitDate {
            get {
                return CarReception.visitSubmitDate;
            }
            set {
                CarReception.visitSubmitDate = value;
            }
        }

        public static string CarReception_visitSubmitTime {
            get {
                return CarReception.visitSubmitTime;
            }
            set {
                CarReception.visitSubmitTime = value;
            }
        }

        public static long CarReception_visitSubmitUser {
            get {
                return CarReception.visitSubmitUser;
            }
            set {
                CarReception.visitSubmitUser = value;
            }
        }

        public static long CarReception_actionInternal {
            get {
                return CarReception.actionInternal;
            }
            set {
                CarReception.actionInternal = value;
            }
        }

        public static long CarReception_actionMaintenance {
            get {
                return CarReception.actionMaintenance;
            }
            set {
                CarReception.actionMaintenance = value;
            }
        }

        public static long CarReception_customerVIP {
            get {
                return CarReception.customerVIP;
            }
            set {
                CarReception.customerVIP = value;
            }
        }

        public static long CarReception_customerRR {
            get {
                return CarReception.customerRR;
            }
            set {
                CarReception.customerRR = value;
            }
        }

        public static long CarReception_customerWaiting {
            get {
                return CarReception.customerWaiting;
            }
            set {
                CarReception.customerWaiting = value;
            }
        }

        /// <summary>
        /// Like every property in this class, the setter stores the value as given, with no checks.
        /// Nothing reaches the database until Insert runs.
        /// </summary>
        public static long CarReception_fpCode {
            get {
                return CarReception.fpCode;
            }
            set {
                CarReception.fpCode = value;
            }
        }

        public static long CarReception_pCode {
            get {
                return CarReception.pCode;
            }
            set {
                CarReception.pCode = value;
            }
        }

        /// <summary>
        /// pCode2 is a separate long from pCode. Insert writes pCode near the start of the column
        /// list and pCode2 near the end.
        /// </summary>
        public static long CarReception_pCode2 {
            get {
                return CarReception.pCode2;
            }
            set {
                CarReception.pCode2 = value;
            }
        }

        /// <summary>
        /// customerPK is written after year in the insert, not next to the name and phone columns.
        /// It is also reset to 0 with the other longs.
        /// </summary>
        public static long CarReception_customerPK {
            get {
                return CarReception.customerPK;
            }
            set {
                CarReception.customerPK = value;
            }
        }

        public static string CarReception_pDate {
            get {
                return CarReception.pDate;
            }
            set {
                CarReception.pDate = value;
            }
        }

        public static string CarReception_tahvilDate {
            get {
                return CarReception.tahvilDate;
            }
            set {
                CarReception.tahvilDate = value;
            }
        }

        public static string CarReception_getFactoryDate {
            get {
                return CarReception.getFactoryDate;
            }
            set {
                CarReception.getFactoryDate = value;
            }
        }

        public static string CarReception_tahvilTime {
            get {
                return CarReception.tahvilTime;
            }
            set {
                CarReception.tahvilTime = value;
            }
        }

        public static string CarReception_pTime {
            get {
                return CarReception.pTime;
            }
            set {
                CarReception.pTime = value;
            }
        }

        public static string CarReception_name {
            get {
                return CarReception.name;
            }
            set {
                CarReception.name = value;
            }
        }

        public static string CarReception_tel {
            get {
                return CarReception.tel;
            }
            set {
                CarReception.tel = value;
            }
        }

        public static string CarReception_workTel {
            get {
                return CarReception.workTel;
            }
            set {
                CarReception.workTel = value;
            }
        }

        public static string CarReception_mobile {
            get {
                return CarReception.mobile;
            }
            set {
                CarReception.mobile = value;
            }
        }

        public static string CarReception_address {
            get {
                return CarReception.address;
            }
            set {
                CarReception.address = value;
            }
        }

        public static long CarReception_typePK {
            get {
                return CarReception.typePK;
            }
            set {
                CarReception.typePK = value;
            }
        }

        /// <summary>
        /// This property is typed int to match fuelStatus, so a long value has to be converted
        /// before it can be assigned here.
        /// </summary>
        public static int CarReception_fuelStatus {
            get {
                return CarReception.fuelStatus;
            }
            set {
                CarReception.fuelStatus = value;
            }
        }

        public static long CarReception_brandPK {
            get {
                return CarReception.brandPK;
            }
            set {
                CarReception.brandPK = value;
            }
        }

        public static long CarReception_drive {
            get {
                return CarReception.drive;
            }
            set {
                CarReception.drive = value;
            }
        }

        public static long CarReception_modelPK {
            get {
                return CarReception.modelPK;
            }
            set {
                CarReception.modelPK = value;
            }
        }

        public static long CarReception_classPK {
            get {
                return CarReception.classPK;
            }
            set {
                CarReception.classPK = value;
            }
        }

        public static long CarReception_tipPK {
            get {
                return CarReception.tipPK;
            }
            set {
                CarReception.tipPK = value;
            }
        }

        public static string CarReception_shasiNo {
            get {
                return CarReception.shasiNo;
            }
            set {
                CarReception.shasiNo = value;
            }
        }

        public static string CarReception_motorNo {
            get {
                return CarReception.motorNo;
            }
            set {
                CarReception.motorNo = value;
            }
        }

        public static long CarReception_colorPK {
            get {
                return CarReception.colorPK;
            }
            set {
                CarReception.colorPK = value;
            }
        }

        public static string CarReception_pelakIran {
            get {
                return CarReception.pelakIran;
            }
            set {
                CarReception.pelakIran = value;
            }
        }

        public static string CarReception_pelakIran1 {
            get {
                return CarReception.pelakIran1;
            }
            set {
                CarReception.pelakIran1 = value;
            }
        }

        public static string CarReception_pelakIran2 {
            get {
                return CarReception.pelakIran2;
            }
            set {
                CarReception.pelakIran2 = value;
            }
        }

        public static string CarReception_pelakIran3 {
            get {
                return CarReception.pelakIran3;
            }
            set {
                CarReception.pelakIran3 = value;
            }
        }

        public static string CarReception_pelakIran4 {
            get {
                return CarReception.pelakIran4;
            }
            set {
                CarReception.pelakIran4 = value;
            }
        }

        public static string CarReception_pelakSayer {
            get {
                return CarReception.pelakSayer;
            }
            set {
                CarReception.pelakSayer = value;
            }
        }

        public static long CarReception_karkardNow {
            get {
                return CarReception.karkardNow;
            }
            set {
                CarReception.karkardNow = value;
            }
        }

        public static string CarReception_guaranteeNo {
            get {
                return CarReception.guaranteeNo;
            }
            set {
                CarReception.guaranteeNo = value;
            }
        }

        public static long CarReception_guaranteeTypePK {
            get {
                return CarReception.guaranteeTypePK;
            }
            set {
                CarReception.guaranteeTypePK = value;
            }
        }

        public static long CarReception_bimehPK {
            get {
                return CarReception.bimehPK;
            }
            set {
                CarReception.bimehPK = value;
            }
        }

        public static string CarReception_malekProb {
            get {
                return CarReception.malekProb;
            }
            set {
                CarReception.malekProb = value;
            }
        }

        public static string CarReception_karshenasProb {
            get {
                return CarReception.karshenasProb;
            }
            set {
                CarReception.karshenasProb = value;
            }
        }

        public static string CarReception_year {
            get {
                return CarReception.year;
            }
            set {
                CarReception.year = value;
            }
        }

        /// <summary>
        /// The property name has a capital D but backs the lowercase description field, which
        /// Insert writes to the description column.
        /// </summary>
        public static string CarReception_Description {
            get {
                return CarReception.description;
            }
            set {
                CarReception.description = value;
            }
        }

        public static string CarReception_tahvilDahandeh {
            get {
                return CarReception.tahvilDahandeh;
            }
            set {
                CarReception.tahvilDahandeh = value;
            }
        }

        public static string CarReception_dastoorKar {
            get {
                return CarReception.dastoorKar;
            }
            set {
                CarReception.dastoorKar = value;
            }
        }

        public static long CarReception_karshenasPK {
            get {
                return CarReception.karshenasPK;
            }
            set {
                CarReception.karshenasPK = value;
            }
        }

        public static string CarReception_tahvilDahandehTel {
            get {
                return CarReception.tahvilDahandehTel;
            }
            set {
                CarReception.tahvilDahandehTel = value;
            }
        }

        /// <summary>
        /// Insert formats the double returned here directly, with no rounding anywhere in this
        /// class.
        /// </summary>
        public static double CarReception_hodoodHazineh {
            get {
                return CarReception.hodoodHazineh;
            }
            set {
                CarReception.hodoodHazineh = value;
            }
        }

        public static string CarReception_ssc {
            get {
                return CarReception.ssc;
            }
            set {
                CarReception.ssc = value;
            }
        }

        public static long CarReception_created {
            get {
                return CarReception.created;
            }
            set {
                CarReception.created = value;
            }
        }

        public static long CarReception_edited {
            get {
                return CarReception.edited;
            }
            set {
                CarReception.edited = value;
            }
        }

        public static string CarReception_createdDate {
            get {
                return CarReception.createdDate;
            }
            set {
                CarReception.createdDate = value;
            }
        }

        public static string CarReception_editedDate {
            get {
                return CarReception.editedDate;
            }
            set {
                CarReception.editedDate = value;
            }
        }

        public static long CarReception_userPK {
            get {
                return CarReception.userPK;
            }
            set {
                CarReception.userPK = value;
            }
        }

        public static long CarReception_visitLastTimeTik {
            get {
                return CarReception.visitLastTimeTik;
            }
            set {
                CarReception.visitLastTimeTik = value;
            }
        }

        public static long CarReception_orderSpecialProductTik {
            get {
                return CarReception.orderSpecialProductTik;
            }
            set {
                CarReception.orderSpecialProductTik = value;
            }
        }

        public static long CarReception_productRecievedTik {
            get {
                return CarReception.productRecievedTik;
            }
            set {
                CarReception.productRecievedTik = value;
            }
        }

        public static long CarReception_visitSubmitTik {
            get {
                return CarReception.visitSubmitTik;
            }
            set {
                CarReception.visitSubmitTik = value;
            }
        }

        public static string CarReception_delivery {
            get {
                return CarReception.delivery;
            }
            set {
                CarReception.delivery = value;
            }
        }

        public static string CarReception_codeModel {
            get {
                return CarReception.codeModel;
            }
            set {
                CarReception.codeModel = value;
            }
        }

        public static void Validate() {
        }

        /// <summary>
        /// Returns every field of the pending row to its empty state: longs, the int and the double
        /// to 0, and strings to "". Calling it before filling a new row stops values from the
        /// previous row, such as an old vin, from being inserted again when the caller leaves that
        /// property unset. It does not touch the database.
        /// </summary>
        public static void Reset() {
            CarReception.fpCode = 0;
            CarReception.pCode = 0;
            CarReception.customerPK = 0;
            CarReception.pDate = "";
            CarReception.pTime = "";
            CarReception.tahvilDate = "";
            CarReception.tahvilTime = "";
            CarReception.name = "";
            CarReception.tel = "";
            CarReception.mobile = "";
            CarReception.address = "";
            CarReception.typePK = 0;
            CarReception.brandPK = 0;
            CarReception.modelPK = 0;
            CarReception.classPK = 0;
            CarReception.tipPK = 0;
            CarReception.shasiNo = "";
            CarReception.motorNo = "";
            CarReception.colorPK = 0;
            CarReception.pelakIran = "";
            CarReception.pelakSayer = "";
            CarReception.karkardNow = 0;
            CarReception.guaranteeNo = "";
            CarReception.guaranteeTypePK = 0;
            CarReception.bimehPK = 0;
            CarReception.malekProb = "";
            CarReception.karshenasProb = "";
            CarReception.karshenasPK = 0;
            CarReception.pelakIran1 = "";
            CarReception.pelakIran2 = "";
            CarReception.pelakIran3 = "";
            CarReception.pelakIran4 = "";
            CarReception.year = "";
            CarReception.description = string.Empty;
            CarReception.getFactoryDate = "";
            CarReception.fuelStatus = 0;
            CarReception.tahvilDahandeh = "";
            CarReception.dastoorKar = "";
            CarReception.tahvilDahandehTel = "";
            CarReception.hodoodHazineh = 0;
            CarReception.drive = 0;

            CarReception.visitLastTimeDate = "";
            CarReception.visitLastTimeUser = 0;
            CarReception.visitLastTimeTime = "";
            CarReception.orderSpecialProductDate = "";
            CarReception.orderSpecialProductTime = "";
            CarReception.orderSpecialProductUser = 0;
            CarReception.productRecievedDate = "";
            CarReception.productRecievedTime = "";
            CarReception.productRecievedUser = 0;
            CarReception.ReceptionParking = "";
            CarReception.tamiratTime = "";
            CarReception.lastStartTime = "";
            CarReception.vin = "";
            CarReception.modelCode = 0;
            CarReception.customerType = "";
            CarReception.actionWarranty = 0;
            CarReception.keepParts = 0;
            CarReception.visitSubmitDate = "";
            CarReception.visitSubmitTime = "";
            CarReception.visitSubmitUser = 0;
            CarReception.carWash = 0;
            CarReception.actionInternal = 0;
            CarReception.actionMaintenance = 0;
            CarReception.customerVIP = 0;
            CarReception.customerRR = 0;
            CarReception.customerWaiting = 0;
            CarReception.periodService = 0;
            CarReception.workTel = "";
            CarReception.serviceNo = 0;
            CarReception.ssc = "";
            CarReception.created = 0;
            CarReception.edited = 0;
            CarReception.createdDate = "";
            CarReception.editedDate = "";
            CarReception.userPK = 0;
            CarReception.visitLastTimeTik = 0;
            CarReception.orderSpecialProductTik = 0;
            CarReception.productRecievedTik = 0;
            CarReception.visitSubmitTik = 0;
            CarReception.delivery = "";
            CarReception.codeModel = "";
            CarReception.pCode2 = 0;
            CarReception.heramNo = 0;
            CarReception.heramColorPK = 0;
        }

        /// <summary>
        /// Produces the text placed between single quotes in the statement. A null value becomes
        /// "", and each single quote is doubled, so it's becomes it''s and the quote does not end
        /// the SQL string early. Numeric values never pass through here.
        /// </summary>
        private static string SqlText(string value) {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds one insert statement whose column list and value list match by position, so
        /// adding or moving a column means changing both lists at the same place. Text values are
        /// wrapped as '...' after SqlText and numbers are appended bare. For example, pCode 7
        /// followed by pDate "a'b" gives ...,7,'a''b',... in the values list. Every field is
        /// written, in an order that differs from the declaration order.
        /// </summary>
        public static void Insert(string ConnectionString) {
            MainAction.PublicIUD("insert into CarReception(fpCode,pCode,pDate,pTime,name,tel,mobile,address,typePK,brandPK,modelPK,classPK,tipPK,shasiNo,motorNo,colorPK,pelakIran,pelakSayer,karkardNow,guaranteeNo,guaranteeTypePK,bimehPK,malekProb,karshenasProb,karshenasPK,pelakIran1,pelakIran2,pelakIran3,pelakIran4,year,customerPK,description,tahvilDate,tahvilTime,getFactoryDate,fuelStatus,tahvilDahandeh,dastoorKar,tahvilDahandehTel,hodoodHazineh,drive,visitLastTimeDate,visitLastTimeUser,visitLastTimeTime,orderSpecialProductDate,orderSpecialProductTime,orderSpecialProductUser,productRecievedDate,productRecievedTime,productRecievedUser,ReceptionParking,tamiratTime,lastStartTime,vin,modelCode,customerType,actionWarranty,keepParts,visitSubmitDate,visitSubmitTime,visitSubmitUser,carWash,actionInternal,actionMaintenance,customerVIP,customerRR,customerWaiting,periodService,workTel,serviceNo,ssc,created,edited,createdDate,editedDate,userPK,visitLastTimeTik,orderSpecialProductTik,productRecievedTik,visitSubmitTik,delivery,codeModel,pCode2,heramNo,heramColorPK) values(" + fpCode.ToString() + "," + pCode.ToString() + ",'" + SqlText(pDate) + "','" + SqlText(pTime) + "','" + SqlText(name) + "','" + SqlText(tel) + "','" + SqlText(mobile) + "','" + SqlText(address) + "'," + typePK.ToString() + "," + brandPK.ToString() + "," + modelPK.ToString() + "," + classPK.ToString() + "," + tipPK.ToString() + ",'" + SqlText(shasiNo) + "','" + SqlText(motorNo) + "'," + colorPK.ToString() + ",'" + SqlText(pelakIran) + "','" + SqlText(pelakSayer) + "'," + karkardNow.ToString() + ",'" + SqlText(guaranteeNo) + "'," + guaranteeTypePK.ToString() + "," + bimehPK.ToString() + ",'" + SqlText(malekProb) + "','" + SqlText(karshenasProb) + "'," + karshenasPK.ToString() + ",'" + SqlText(pelakIran1) + "','" + SqlText(pelakIran2) + "','" + SqlText(pelakIran3) + "','" + SqlText(pelakIran4) + "','" + SqlText(year) + "'," + customerPK.ToString() + ",'" + SqlText(description) + "','" + SqlText(tahvilDate) + "','" + SqlText(tahvilTime) + "','" + SqlText(getFactoryDate) + "'," + fuelStatus.ToString() + ",'" + SqlText(tahvilDahandeh) + "','" + SqlText(dastoorKar) + "','" + SqlText(tahvilDahandehTel) + "'," + hodoodHazineh.ToString() + "," + drive.ToString() + ",'" + SqlText(visitLastTimeDate) + "'," + visitLastTimeUser.ToString() + ",'" + SqlText(visitLastTimeTime) + "','" + SqlText(orderSpecialProductDate) + "','" + SqlText(orderSpecialProductTime) + "'," + orderSpecialProductUser.ToString() + ",'" + SqlText(productRecievedDate) + "','" + SqlText(productRecievedTime) + "'," + productRecievedUser.ToString() + ",'" + SqlText(ReceptionParking) + "','" + SqlText(tamiratTime) + "','" + SqlText(lastStartTime) + "','" + SqlText(vin) + "'," + modelCode.ToString() + ",'" + SqlText(customerType) + "','" + actionWarranty.ToString() + "'," + keepParts.ToString() + ",'" + SqlText(visitSubmitDate) + "','" + SqlText(visitSubmitTime) + "'," + visitSubmitUser.ToString() + "," + carWash.ToString() + "," + actionInternal.ToString() + "," + actionMaintenance.ToString() + "," + customerVIP.ToString() + "," + customerRR.ToString() + "," + customerWaiting.ToString() + "," + periodService.ToString() + ",'" + SqlText(workTel) + "'," + serviceNo.ToString() + ",'" + SqlText(ssc) + "'," + created.ToString() + "," + edited.ToString() + ",'" + SqlText(createdDate) + "','" + SqlText(editedDate) + "'," + userPK.ToString() + "," + visitLastTimeTik.ToString() + "," + orderSpecialProductTik.ToString() + "," + productRecievedTik.ToString() + "," + visitSubmitTik.ToString() + ",'" + SqlText(delivery) + "','" + SqlText(codeModel) + "'," + pCode2.ToString() + "," + heramNo.ToString() + "," + heramColorPK.ToString() + ")");
        }
    }
}
