/*
 * Holds one CarQC row in forty static fields and writes it as a single SQL insert. A caller calls
 * Reset to blank every field, assigns values through the CarQC_ properties, then calls Insert,
 * which reads all the fields at once and hands the finished statement to MainAction.PublicIUD. The
 * fields are static, so every caller in the process shares the same row, and filling and inserting
 * must happen without another caller changing the values in between. Text values pass through
 * SqlText on the way into the statement; numbers are written bare.
 */
using System;


namespace Public.DBManagement.MainDB
{

    //here is the table name = CarQC
    //here is the project name = CAR
    public class CarQC
    {

        public static void Validate()
        {
        }
    
        /// <summary>
        /// Blanks the whole row: every long and the double become 0, and every string becomes empty
        /// text. Otherwise the fields keep their last values, so a second Insert without a Reset
        /// repeats anything the previous row set that the caller did not overwrite.
        /// </summary>
        public static void Reset()
        {
            QCManager = 0;
            CallCustomerRespUser = 0;
            // Empty text and null end up the same in the statement, because SqlText turns null
            // into empty text; a string field that was never set still gives ''.
            callCustomerDate = "";
            CallCustomerTime = "";
            callCustomerCallerUser = 0;
            CallCustomerHomeTel = 0;
            callCustomerWorkTel = 0;
            callCustomerEmail = 0;
            callCustomerMobile = 0;
            callCustomerDescription = "";
            Peygiri = 0;
            peygiriPerson = "";
            peygiriDate = "";
            peygiriTime = "";
            anotherWorks = "";
            anotherProducts = "";
            anotherPrice = 0;
            fixFirtsVisit = 0;
            fixFirtsVisitDescription = "";
            cleanIN = 0;
            cleanOut = 0;
            seatRookesh = 0;
            farmanRookesh = 0;
            setRadio = 0;
            setWatch = 0;
            setSeat = 0;
            setAyeneh = 0;
            Quiz = 0;
            quizNo = "";
            endDate = "";
            endTime = "";
            tahvilParking = "";
            tahvilUser = 0;
            tahvilDate = "";
            tahvilTime = "";
            tahvilKarkard = 0;
            ReceptionPK = 0;
            fpCode = 0;
            // Reset clears changeTahvilTime before changeTahvilDate; each line only assigns one
            // field, so this order has no effect on the result.
            changeTahvilTime = "";
            changeTahvilDate = "";
            
       }
    
        /// <summary>
        /// Reads the forty fields once, as they stand at the moment of the call: twenty-two long,
        /// seventeen text and one double. Example: after Reset, with QCManager 5 and quizNo set to
        /// it's, the values begin (5,0,'','',0 and quizNo appears later as 'it''s'.
        /// </summary>
        public static void Insert(string  ConnectionString)
        {
            // The column list and the values list must stay in the same order. changeTahvilDate
            // comes before changeTahvilTime in both, even though Reset and the fields list them
            // the other way round. Text columns are wrapped in single quotes and passed through
            // SqlText; numeric columns are written with ToString and no quotes, the double with the
            // invariant culture.
            MainAction.PublicIUD("insert into CarQC(QCManager,CallCustomerRespUser,callCustomerDate,CallCustomerTime,callCustomerCallerUser,CallCustomerHomeTel,callCustomerWorkTel,callCustomerEmail,callCustomerMobile,callCustomerDescription,Peygiri,peygiriPerson,peygiriDate,peygiriTime,anotherWorks,anotherProducts,anotherPrice,fixFirtsVisit,fixFirtsVisitDescription,cleanIN,cleanOut,seatRookesh,farmanRookesh,setRadio,setWatch,setSeat,setAyeneh,Quiz,quizNo,endDate,endTime,tahvilParking,tahvilUser,tahvilDate,tahvilTime,tahvilKarkard,receptionPK,fpCode,changeTahvilDate,changeTahvilTime) values(" + QCManager.ToString() + "," + CallCustomerRespUser.ToString() + ",'" + SqlText(callCustomerDate) + "','" + SqlText(CallCustomerTime) + "'," + callCustomerCallerUser.ToString() + "," + CallCustomerHomeTel.ToString() + "," + callCustomerWorkTel.ToString() + "," + callCustomerEmail.ToString() + "," + callCustomerMobile.ToString() + ",'" + SqlText(callCustomerDescription) + "'," + Peygiri.ToString() + ",'" + SqlText(peygiriPerson) + "','" + SqlText(peygiriDate) + "','" + SqlText(peygiriTime) + "','" + SqlText(anotherWorks) + "','" + SqlText(anotherProducts) + "'," + anotherPrice.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + fixFirtsVisit.ToString() + ",'" + SqlText(fixFirtsVisitDescription) + "'," + cleanIN.ToString() + "," + cleanOut.ToString() + "," + seatRookesh.ToString() + "," + farmanRookesh.ToString() + "," + setRadio.ToString() + "," + setWatch.ToString() + "," + setSeat.ToString() + "," + setAyeneh.ToString() + "," + Quiz.ToString() + ",'" + SqlText(quizNo) + "','" + SqlText(endDate) + "','" + SqlText(endTime) + "','" + SqlText(tahvilParking) + "'," + tahvilUser.ToString() + ",'" + SqlText(tahvilDate) + "','" + SqlText(tahvilTime) + "'," + tahvilKarkard.ToString() + "," + ReceptionPK.ToString() + "," + fpCode.ToString() + ",'" + SqlText(changeTahvilDate) + "','" + SqlText(changeTahvilTime) + "')");
        }

        /// <summary>
        /// Keeps each text value inside its single-quoted literal: null gives empty text, every '
        /// is doubled, and all other characters pass through unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
    
        /// <summary>
        /// Each CarQC_ property reads or writes one static field with no checks, so whatever it
        /// holds is exactly what the next Insert sends.
        /// </summary>
        public static long CarQC_QCManager
        {
	        get
	        {
		        return QCManager;
	        }
	        set
	        {
		         QCManager = value;
	        }
        }
    
        /// <summary>
        /// CallCustomerRespUser and callCustomerCallerUser are separate long columns; in the
        /// insert, the two quoted call date and time values sit between them.
        /// </summary>
        public static long CarQC_CallCustomerRespUser
        {
	        get
	        {
		        return CallCustomerRespUser;
	        }
	        set
	        {
		         CallCustomerRespUser = value;
	        }
        }
        
        /// <summary>
        /// Dates and times are plain strings with no format check in this class; the text set here
        /// is quoted as it is.
        /// </summary>
        public static string CarQC_callCustomerDate
        {
	        get
	        {
		        return callCustomerDate;
	        }
	        set
	        {
		         callCustomerDate = value;
	        }
        } 
    
        public static string CarQC_CallCustomerTime
        {
	        get
	        {
		        return CallCustomerTime;
	        }
	        set
	        {
		         CallCustomerTime = value;
	        }
        }
    
        public static long CarQC_callCustomerCallerUser
        {
	        get
	        {
		        return callCustomerCallerUser;
	        }
	        set
	        {
		         callCustomerCallerUser = value;
	        }
        }
    
        /// <summary>
        /// The contact values from CallCustomerHomeTel to callCustomerMobile are long, so they are
        /// written as bare digits and a leading zero is not kept.
        /// </summary>
        public static long CarQC_CallCustomerHomeTel
        {
	        get
	        {
		        return CallCustomerHomeTel;
	        }
	        set
	        {
		         CallCustomerHomeTel = value;
	        }
        }
    
        public static long CarQC_callCustomerWorkTel
        {
	        get
	        {
		        return callCustomerWorkTel;
	        }
	        set
	        {
		         callCustomerWorkTel = value;
	        }
        }
    
        public static long CarQC_callCustomerEmail
        {
	        get
	        {
		        return callCustomerEmail;
	        }
	        set
	        {
		         callCustomerEmail = value;
	        }
        }
    
        public static long CarQC_callCustomerMobile
        {
	        get
	        {
		        return callCustomerMobile;
	        }
	        set
	        {
		         callCustomerMobile = value;
	        }
        }
    
        /// <summary>
        /// Free text; SqlText doubles any apostrophe in it before the statement is built.
        /// </summary>
        public static string CarQC_callCustomerDescription
        {
	        get
	        {
		        return callCustomerDescription;
	        }
	        set
	        {
		         callCustomerDescription = value;
	        }
        }
    
        /// <summary>
        /// Peygiri is a long written bare, while the peygiriPerson, peygiriDate and peygiriTime
        /// values that follow it are quoted text.
        /// </summary>
        public static long CarQC_Peygiri
        {
	        get
	        {
		        return Peygiri;
	        }
	        set
	        {
		         Peygiri = value;
	        }
        }
    
        public static string CarQC_peygiriPerson
        {
	        get
	        {
		        return peygiriPerson;
	        }
	        set
	        {
		         peygiriPerson = value;
	        }
        }
    
        public static string CarQC_peygiriDate
        {
	        get
	        {
		        return peygiriDate;
	        }
	        set
	        {
		         peygiriDate = value;
	        }
        }
    
        public static string CarQC_peygiriTime
        {
	        get
	        {
		        return peygiriTime;
	        }
	        set
	        {
		         peygiriTime = value;
	        }
        }
    
        /// <summary>
        /// anotherWorks and anotherProducts are quoted text and sit just before the double
        /// anotherPrice in the insert.
        /// </summary>
        public static string CarQC_anotherWorks
        {
	        get
	        {
		        return anotherWorks;
	        }
	        set
	        {
		         anotherWorks = value;
	        }
        }
    
        public static string CarQC_anotherProducts
        {
	        get
	        {
		        return anotherProducts;
	        }
	        set
	        {
		         anotherProducts = value;
	        }
        }
    
        /// <summary>
        /// This is the only double in CarQC. It is written into the SQL through
        /// ToString(InvariantCulture), so its decimal point is a dot in any culture.
        /// </summary>
        public static double CarQC_anotherPrice
        {
	        get
	        {
		        return anotherPrice;
	        }
	        set
	        {
		         anotherPrice = value;
	        }
        }
    
        /// <summary>
        /// fixFirtsVisit and fixFirtsVisitDescription are separate columns, a long and a text;
        /// setting one leaves the other as it was.
        /// </summary>
        public static long CarQC_fixFirtsVisit
        {
	        get
	        {
		        return fixFirtsVisit;
	        }
	        set
	        {
		         fixFirtsVisit = value;
	        }
        }
    
        public static string CarQC_fixFirtsVisitDescription
        {
	        get
	        {
		        return fixFirtsVisitDescription;
	        }
	        set
	        {
		         fixFirtsVisitDescription = value;
	        }
        }
    
        /// <summary>
        /// cleanIN through Quiz are nine long columns that appear one after another in the insert,
        /// in the same order as these properties.
        /// </summary>
        public static long CarQC_cleanIN
        {
	        get
	        {
		        return cleanIN;
	        }
	        set
	        {
		         cleanIN = value;
	        }
        }
    
        public static long CarQC_cleanOut
        {
	        get
	        {
		        return cleanOut;
	        }
	        set
	        {
		         cleanOut = value;
	        }
        }
    
        public static long CarQC_seatRookesh
        {
	        get
	        {
		        return seatRookesh;
	        }
	        set
	        {
		         seatRookesh = value;
	        }
        }
    
        public static long CarQC_farmanRookesh
        {
	        get
	        {
		        return farmanRookesh;
	        }
	        set
	        {
		         farmanRookesh = value;
	        }
        }
    
        public static long CarQC_setRadio
        {
	        get
	        {
		        return setRadio;
	        }
	        set
	        {
		         setRadio = value;
	        }
        }
    
        public static long CarQC_setWatch
        {
	        get
	        {
		        return setWatch;
	        }
	        set
	        {
		         setWatch = value;
	        }
        }
    
        public static long CarQC_setSeat
        {
	        get
	        {
		        return setSeat;
	        }
	        set
	        {
		         setSeat = value;
	        }
        }
    
        public static long CarQC_setAyeneh
        {
	        get
	        {
		        return setAyeneh;
	        }
	        set
	        {
		         setAyeneh = value;
	        }
        }
    
        public static long CarQC_Quiz
        {
	        get
	        {
		        return Quiz;
	        }
	        set
	        {
		         Quiz = value;
	        }
        }
    
        /// <summary>
        /// quizNo is text although Quiz is a long, so it is quoted in the statement.
        /// </summary>
        public static string CarQC_quizNo
        {
	        get
	        {
		        return quizNo;
	        }
	        set
	        {
		         quizNo = value;
	        }
        }
    
        /// <summary>
        /// endDate and endTime follow quizNo as quoted text; an unset value is sent as ''.
        /// </summary>
        public static string CarQC_endDate
        {
	        get
	        {
		        return endDate;
	        }
	        set
	        {
		         endDate = value;
	        }
        }
    
        public static string CarQC_endTime
        {
	        get
	        {
		        return endTime;
	        }
	        set
	        {
		         endTime = value;
	        }
        }
    
        public static string CarQC_tahvilParking
        {
	        get
	        {
		        return tahvilParking;
	        }
	        set
	        {
		         tahvilParking = value;
	        }
        }
    
        /// <summary>
        /// tahvilUser is a long placed between the quoted tahvilParking and tahvilDate values in
        /// the insert.
        /// </summary>
        public static long CarQC_tahvilUser
        {
	        get
	        {
		        return tahvilUser;
	        }
	        set
	        {
		         tahvilUser = value;
	        }
        }
    
        public static string CarQC_tahvilDate
        {
	        get
	        {
		        return tahvilDate;
	        }
	        set
	        {
		         tahvilDate = value;
	        }
        }
    
        public static string CarQC_tahvilTime
        {
	        get
	        {
		        return tahvilTime;
	        }
	        set
	        {
		         tahvilTime = value;
	        }
        }
    
        /// <summary>
        /// tahvilKarkard, ReceptionPK and fpCode are the last three bare numbers before the two
        /// quoted changeTahvil values.
        /// </summary>
        public static long CarQC_tahvilKarkard
        {
	        get
	        {
		        return tahvilKarkard;
	        }
	        set
	        {
		         tahvilKarkard = value;
	        }
        }
    
        /// <summary>
        /// The property uses the spelling receptionPK while its field is ReceptionPK; the insert
        /// column uses the receptionPK spelling.
        /// </summary>
        public static long CarQC_receptionPK
        {
	        get
	        {
		        return ReceptionPK;
	        }
	        set
	        {
		         ReceptionPK = value;
	        }
        }
    
        public static long CarQC_fpCode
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
    
        public static string CarQC_changeTahvilDate
        {
	        get
	        {
		        return changeTahvilDate;
	        }
	        set
	        {
		         changeTahvilDate = value;
	        }
        }
    
        public static string CarQC_changeTahvilTime
        {
	        get
	        {
		        return changeTahvilTime;
	        }
	        set
	        {
		         changeTahvilTime = value;
	        }
        }



        #region Instance Of Class 

        /// <summary>
        /// All forty fields are static, so one CarQC row exists per process; until Reset or a
        /// setter runs, numbers are 0 and strings are null.
        /// </summary>
        private static long QCManager;

        private static long CallCustomerRespUser;

        private static string callCustomerDate;

        private static string CallCustomerTime;

        private static long callCustomerCallerUser;

        private static long CallCustomerHomeTel;

        private static long callCustomerWorkTel;

        private static long callCustomerEmail;

        private static long callCustomerMobile;

        private static string callCustomerDescription;

        private static long Peygiri;

        private static string peygiriPerson;

        private static string peygiriDate;

        private static string peygiriTime;

        private static string anotherWorks;

        private static string anotherProducts;

        private static double anotherPrice;

        private static long fixFirtsVisit;

        private static string fixFirtsVisitDescription;

        private static long cleanIN;

        private static long cleanOut;

        private static long seatRookesh;

        private static long farmanRookesh;

        private static long setRadio;

        private static long setWatch;

        private static long setSeat;

        private static long setAyeneh;

        private static long Quiz;

        private static string quizNo;

        private static string endDate;

        private static string endTime;

        private static string tahvilParking;

        private static long tahvilUser;

        private static string tahvilDate;

        private static string tahvilTime;

        private static long tahvilKarkard;

        private static long ReceptionPK;

        private static long fpCode;

        private static string changeTahvilDate;

        private static string changeTahvilTime;

        #endregion

}
}
