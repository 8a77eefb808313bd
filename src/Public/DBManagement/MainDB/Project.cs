/*
 * Keeps one project's values in static fields and writes them as a single Project row. Callers set
 * the properties and call Insert, which builds the statement from the fields at that moment. All
 * callers share these fields. Reset returns the seven strings to empty and the six integers to
 * zero.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Data.SqlClient;
using System.Data.OleDb;
using Telerik.WinControls.UI;

namespace Public.DBManagement.MainDB
{
    public class Project
    {

        static string name;
        static Int64 fpCode;
        static string projectPlace;
        static string projectCode;
        static string description;
        static Int64 projectTypePK;
        static Int64 ekhtesariPK;
        static Int64 bazdid;
        static Int64 monthCode;
        static string nameLatin;
        /// <summary>
        /// Kept as a string rather than a number, so Insert writes it as quoted text in whatever
        /// form the caller set.
        /// </summary>
        static string metrazh;
        /// <summary>
        /// A string like the other dates in these classes. Insert quotes it and sends it under the
        /// column name createdate.
        /// </summary>
        static string createDate;
        static Int64 finnished;
        public static Int64 Project_finnished
        {
            get { return finnished; }
            set { finnished = value; }
        }
        public static string Project_name
        {
            get { return name; }
            set { name = value; }
        }
        public static string Project_createDate
        {
            get { return createDate; }
            set { createDate = value; }
        }
        public static string Project_projectCode
        {
            get { return projectCode; }
            set { projectCode = value; }
        }
        public static string Project_projectPlace
        {
            get { return projectPlace; }
            set { projectPlace = value; }
        }
        public static string Project_description
        {
            get { return description; }
            set { description = value; }
        }
        public static string Project_nameLatin
        {
            get { return nameLatin; }
            set { nameLatin = value; }
        }
        public static string Project_metrazh
        {
            get { return metrazh; }
            set { metrazh = value; }
        }
        public static Int64 Project_fpCode
        {
            get { return fpCode; }
            set { fpCode = value; }
        }
        public static Int64 Project_bazdid
        {
            get { return bazdid; }
            set { bazdid = value; }
        }
        public static Int64 Project_monthCode
        {
            get { return monthCode; }
            set { monthCode = value; }
        }
        public static Int64 Project_projectTypePK
        {
            get { return projectTypePK; }
            set { projectTypePK = value; }
        }
        public static Int64 Project_ekhtesariPK
        {
            get { return ekhtesariPK; }
            set { ekhtesariPK = value; }
        }
        public static void Validate()
        {
        }

        public static void Reset()
        {
            name = "";
            fpCode = 0;
            projectCode = "";
            projectTypePK = 0;
            projectPlace = "";
            description = "";
            nameLatin = "";
            ekhtesariPK = 0;
            bazdid = 0;
            metrazh = "";
            createDate = "";
            monthCode = 0;
            finnished = 0;



        }

        /// <summary>
        /// Doubles single quotes, so a description containing it's is written as 'it''s'. A null
        /// comes back as null.
        /// </summary>
        static string Escape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Values follow the column list, which mixes text and integers. Text items are quoted
        /// after Escape and integers are written bare, so moving a column means moving its quotes
        /// with it. A null string field becomes '', because concatenating null adds nothing.
        /// </summary>
        public static void Insert(string ConnectionString)
        {

            MainAction.PublicIUD("insert into Project(name,fpCode,projectCode,projectTypePK,projectPlace,description,nameLatin,ekhtesariPK,bazdid,metrazh,createdate,monthCode,finnished) values('" + Escape(name) + "'," + fpCode.ToString() + ",'" + Escape(projectCode) + "'," + projectTypePK.ToString() + ",'" + Escape(projectPlace) + "','" + Escape(description) + "','" + Escape(nameLatin) + "'," + ekhtesariPK.ToString() + "," + bazdid.ToString() + ",'" + Escape(metrazh) + "','" + Escape(createDate) + "'," + monthCode.ToString() + "," + finnished.ToString() + ")");

        }
    }
}
