/*
 * Stores display properties for each image of a record in ImagesProperty rows, each optionally
 * tied to one ImagesLink row through its imageLinkPK column. SaveImageProperty inserts the link
 * row first and writes the key it returns into the property row, or 0 when the item has no link.
 * LoadImagesPropertiesInSource reads the property rows of one sanadPK and sanadType, then fetches
 * each row's link by that key. DeleteProperty removes the linked rows before the property rows
 * that point to them, and every query runs on the connection string the caller passes in.
 */
using Public;
using Public.DBManagement;
using Stimulsoft.Base;
using Stimulsoft.Base.Design;
using Stimulsoft.Report;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
namespace Customization.Web.Models
{
    /// <summary>
    /// Attached to an ImagesProperty only when a link row is saved with it or found for it.
    /// </summary>
    public class ImagesLink
    {
        public String linkType { get; set; }
        public String linkValue { get; set; }
    }
    public class ImagesProperty
    {
        public long imagePK { get; set; }
        public String sourceInForm { get; set; }
        public long sanadPK { get; set; }
        public String sanadType { get; set; }
        /// <summary>
        /// Null means no link: saving then stores 0 as imageLinkPK, and loading leaves it null when
        /// no link row has the stored key.
        /// </summary>
        public ImagesLink imageLink { get; set; }
        public long brur { get; set; }
        public long brul { get; set; }
        public long brbr { get; set; }
        public long brbl { get; set; }
        public static void DeleteProperty(long sanadPK, long imagePK, String sourceInForm, String sanadType, String conString)
        {
            DataTable dt = new DataTable();
            // Single quotes are doubled so a quote inside a value stays within its SQL string
            // literal; a null sourceInForm or sanadType becomes an empty string in the
            // concatenation and matches ''.
            dt = MainAction.PublicSelectWithConString("select imageLinkPK from ImagesProperty where imagepk = " + imagePK.ToString() + " and sourceInform = '" + sourceInForm?.Replace("'", "''") + "' and sanadType = '" + sanadType?.Replace("'", "''") + "' and sanadPK = " + sanadPK.ToString(), conString);
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // A key of 0 marks a property saved without a link, so no ImagesLink delete is
                    // issued for it.
                    if (dt.Rows[i]["imageLinkPK"].ToString() != "0")
                        MainAction.PublicIUDWithConString("delete from ImagesLink where pk = " + dt.Rows[i]["imageLinkPK"]?.ToString(), conString);
                }
            }
            // Runs after the link deletes because their keys are read from the rows this statement
            // removes.
            MainAction.PublicIUDWithConString("delete from ImagesProperty where imagepk = " + imagePK.ToString() + " and sourceInform = '" + sourceInForm?.Replace("'", "''") + "' and sanadType = '" + sanadType?.Replace("'", "''") + "' and sanadPK = " + sanadPK.ToString(), conString);
        }
        public static List<ImagesProperty> LoadImagesPropertiesInSource(long sanadPK, String sanadType, String conString)
        {
            List<ImagesProperty> imagesProperties = new List<ImagesProperty>();
            DataTable dt = new DataTable();
            // Returns an empty list when nothing matches; each matching row then costs one more
            // query for its link, and a NULL in a numeric column makes Convert.ToInt64 throw and
            // ends the whole load.
            dt = MainAction.PublicSelectWithConString("select * from ImagesProperty where sanadPK = " + sanadPK.ToString() + " and sanadType = '" + sanadType?.Replace("'", "''") + "'", conString);
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    ImagesProperty imgProp = new ImagesProperty();
                    imgProp.imagePK = Convert.ToInt64(dt.Rows[i]["imagePK"]);
                    imgProp.sourceInForm = dt.Rows[i]["sourceInForm"].ToString();
                    imgProp.sanadType = dt.Rows[i]["sanadType"].ToString();
                    imgProp.sanadPK = Convert.ToInt64(dt.Rows[i]["sanadPK"]);
                    imgProp.brur = Convert.ToInt64(dt.Rows[i]["brur"]);
                    imgProp.brul = Convert.ToInt64(dt.Rows[i]["brul"]);
                    imgProp.brbl = Convert.ToInt64(dt.Rows[i]["brbl"]);
                    imgProp.brbr = Convert.ToInt64(dt.Rows[i]["brbr"]);
                    DataTable dt2 = new DataTable();
                    dt2 = MainAction.PublicSelectWithConString("select * from ImagesLink where pk = " + dt.Rows[i]["imageLinkPK"]?.ToString(), conString);
                    if (dt2.Rows.Count > 0)
                    {
                        ImagesLink imgLink = new ImagesLink();
                        imgLink.linkType = dt2.Rows[0]["linkType"].ToString();
                        imgLink.linkValue = dt2.Rows[0]["linkValue"].ToString();
                        imgProp.imageLink = imgLink;
                    }
                    imagesProperties.Add(imgProp);
                }
            }
            return imagesProperties;
        }
        /// <summary>
        /// Every row saved in one call gets the sanadPK parameter rather than a value from the
        /// item, while sanadType is taken per item; nothing is deleted first, so saving the same
        /// list twice inserts each row twice.
        /// </summary>
        public static void SaveImageProperty(List<ImagesProperty> imgProp, String conString, long sanadPK)
        {
            foreach (var item in imgProp)
            {
                // Stays 0 for an item without a link; DeleteProperty relies on that 0 to skip the
                // link delete.
                long linkPK = 0;
                if (item.imageLink != null)
                {
                    // One MainDB.Web.ImagesLink object serves every item, so it is reset before
                    // this item's values are set, and the ImagesProperty object below is handled
                    // the same way.
                    MainDB.Web.ImagesLink.Reset();
                    MainDB.Web.ImagesLink.ImagesLink_linkType = item.imageLink.linkType;
                    MainDB.Web.ImagesLink.ImagesLink_linkValue = item.imageLink.linkValue;
                    // Insert hands back the key of the link row it made itself.
                    linkPK = MainDB.Web.ImagesLink.Insert(conString);
                }

                MainDB.Web.ImagesProperty.Reset();
                MainDB.Web.ImagesProperty.ImagesProperty_imageLinkPK = linkPK;
                MainDB.Web.ImagesProperty.ImagesProperty_imagePK = item.imagePK;
                MainDB.Web.ImagesProperty.ImagesProperty_sanadPK = sanadPK;
                MainDB.Web.ImagesProperty.ImagesProperty_sanadType = item.sanadType;
                MainDB.Web.ImagesProperty.ImagesProperty_sourceInForm = item.sourceInForm;
                MainDB.Web.ImagesProperty.ImagesProperty_brbl = item.brbl;
                MainDB.Web.ImagesProperty.ImagesProperty_brbr = item.brbr;
                MainDB.Web.ImagesProperty.ImagesProperty_brul = item.brul;
                MainDB.Web.ImagesProperty.ImagesProperty_brur = item.brur;
                MainDB.Web.ImagesProperty.Insert(conString);
            }
        }
    }
}
