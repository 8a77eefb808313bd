/*
 * Holds one ChatLan message row in static fields and inserts it. The caller resets the fields,
 * fills them through the ChatLan_ properties, then calls Insert, which quotes the five text values
 * through SqlText and writes the five numbers bare. All state is static, so the class holds a
 * single pending message for the whole process.
 */
using System;


namespace Public.DBManagement.MainDB
{

    //here is the table name = ChatLan
    //here is the project name = CAR
    public class ChatLan
    {

        public static void Validate()
        {
        }
    
        /// <summary>
        /// Leaves a blank message: the text fields become empty, and sender, reciver, fpCode and
        /// both int fields become 0.
        /// </summary>
        public static void Reset()
        {
            session = "";
            users = "";
            sender = 0;
            content = "";
            reciver = 0;
            date = "";
            time = "";
            fpCode = 0;
            sessionEnd = 0;
            userHasRead = 0;
        }
    
        /// <summary>
        /// The column list and the value list follow the same order; for example, session abc,
        /// sender 4 and content it's give values('abc','',4,'it''s',0,...).
        /// </summary>
        public static void Insert(string  ConnectionString) {
               
            
            MainAction.PublicIUD("insert into ChatLan(session,users,sender,content,reciver,date,time,fpCode,sessionEnd,userHasRead) values('" + SqlText(session) + "','" + SqlText(users) + "'," + sender.ToString() + ",'" + SqlText(content) + "'," + reciver.ToString() + ",'" + SqlText(date) + "','" + SqlText(time) + "'," + fpCode.ToString() + "," + sessionEnd.ToString() + "," + userHasRead.ToString() + ")");
             
        }

        /// <summary>
        /// null turns into empty text and each single quote is doubled, so a quote in the message
        /// stays part of the text.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
    
        public static string ChatLan_session
        {
	        get
	        {
		        return session;
	        }
	        set
	        {
		         session = value;
	        }
        }
        
        public static string ChatLan_users
        {
	        get
	        {
		        return users;
	        }
	        set
	        {
		         users = value;
	        }
        }
    
        public static long ChatLan_sender
        {
	        get
	        {
		        return sender;
	        }
	        set
	        {
		         sender = value;
	        }
        }
    
        /// <summary>
        /// sessionEnd and userHasRead are int rather than long; both are written bare.
        /// </summary>
        public static int ChatLan_sessionEnd
        {
	        get
	        {
		        return sessionEnd;
	        }
	        set
	        {
		         sessionEnd = value;
	        }
        }
    
        public static int ChatLan_userHasRead
        {
	        get
	        {
		        return userHasRead;
	        }
	        set
	        {
		         userHasRead = value;
	        }
        }
    
        public static string ChatLan_content
        {
	        get
	        {
		        return content;
	        }
	        set
	        {
		         content = value;
	        }
        }
    
        /// <summary>
        /// The property, the field and the insert column all use the spelling reciver.
        /// </summary>
        public static long ChatLan_reciver
        {
	        get
	        {
		        return reciver;
	        }
	        set
	        {
		         reciver = value;
	        }
        }
    
        public static string ChatLan_date
        {
	        get
	        {
		        return date;
	        }
	        set
	        {
		         date = value;
	        }
        }
    
        public static string ChatLan_time
        {
	        get
	        {
		        return time;
	        }
	        set
	        {
		         time = value;
	        }
        }
    
        public static long ChatLan_fpCode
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
   
        #region Instance Of Class 

        /// <summary>
        /// Each string stays null until Reset or a setter runs; SqlText writes such a value as ''.
        /// </summary>
        private static string session;

        private static string users;

        private static long sender;

        private static int sessionEnd;

        private static int userHasRead;

        private static string content;

        private static long reciver;

        private static string date;

        private static string time;

        private static long fpCode;

        #endregion

}
}
