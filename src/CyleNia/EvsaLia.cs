/*
 * Builds JSON exports of vehicle receptions and of invoice headers with their lines from the
 * database, and writes them to an FTP file or a local file. It also reads JSON from an HTTP
 * endpoint to reconcile records. The factor methods read factorHeader rows and then each header's
 * factorBody rows. They enrich every body row with reception, product and discount values in one
 * Hashtable, and serialize the result as an array of per-header arrays. EvsaLiaCreate builds one
 * flat dictionary per carreception row instead. MyWebRequest and GetResponse share the static
 * request and dataStream fields, so a request must be built before its response is read;
 * ReturnCartServiceJson pairs them for GetEvsaLiaCRMNewID and CorrectProblemPCodes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Data;
using System.Net;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using DevComponents.DotNetBar;
using Newtonsoft.Json;
using System.Collections;
using Public;


namespace CyleNia
{
    /// <summary>
    /// All members are static, so the request state held in the fields below is shared by every
    /// caller of MyWebRequest and GetResponse.
    /// </summary>
    public static class EvsaLia
    {
        /// <summary>
        /// Set by MyWebRequest and read by GetResponse; a second MyWebRequest before GetResponse
        /// replaces the pending request.
        /// </summary>
        public static WebRequest request;
        /// <summary>
        /// Holds the request body stream during MyWebRequest and then the response stream during
        /// GetResponse; both methods close it on their normal path.
        /// </summary>
        public static Stream dataStream;
        /// <summary>
        /// StatusDescription of the last HTTP response read by GetResponse; it stays empty until a
        /// response has been read.
        /// </summary>
        public static string status1 = string.Empty;


        /// <summary>
        /// Downloads a JSON array over HTTP and returns the title of each element whose id equals
        /// one of the comma-separated IDs, one title per line. For input "3,7" with elements id 3
        /// titled "A" and id 7 titled "B", the result is "A", a newline, "B" and a newline. With no
        /// match it returns an empty string.
        /// </summary>
        private static string EvsaLiaGetRequest2(string request1)
        {
            // Split keeps spaces and empty parts, and matching below is exact string equality, so
            // " 7" with a leading space would not match id 7.
            string[] tempIDsArray = request1.Split(new char[] { ',' });

            System.Net.WebClient client = new System.Net.WebClient();
            Stream stream = client.OpenRead("http://crm.example/crm/plugin/vendor-software/vehicle_request_json.php");
            StreamReader reader = new StreamReader(stream);
            String content = reader.ReadToEnd();
            reader.Close();
            stream.Close();
            // JArray.Parse throws if the body is not a JSON array; nothing here catches it, so the
            // exception reaches the caller.
            JArray jsonVal = JArray.Parse(content);

            string columnResult = string.Empty;

            // Elements form the outer loop and IDs the inner one, so an ID repeated in the input
            // adds the same title twice.
            for (int i = 0; i < jsonVal.Count; i++)
            {
                for (int z = 0; z < tempIDsArray.Length; z++)
                {

                    if (jsonVal[i]["id"].ToString() == tempIDsArray[z])
                    {
                        // A missing title gives null, which concatenates as empty, so that element
                        // still adds a blank line.
                        columnResult += jsonVal[i]["title"]?.ToString() + System.Environment.NewLine;
                    }
                }
            }

            return columnResult;
        }
        /// <summary>
        /// type "all" selects headers created between date1 and date2 and writes the JSON to path.
        /// type "one" selects today's headers flagged created = '1' and uploads the JSON to the FTP
        /// file, ignoring the dates and path. Any other type leaves the table empty, and the method
        /// returns without output.
        /// </summary>
        public static void EvsaLiaCreateFactor(string date1,string date2,string type, string path)// type = all and one
        {

            try
            {
                DataTable dt = new DataTable();

                // Single quotes in the dates are doubled so they stay inside the SQL string
                // literals; both bounds are inclusive.
                if (type == "all")
                {
                    dt = DBManagement.MainAction.PublicSelect("select * from factorHeader where carreceptionpk > 0 and  factorHeader.createddate >= '" + date1?.Replace("'", "''") + "' and factorHeader.createddate <= '" + date2?.Replace("'", "''") + "' and factorHeader.fpCode = " + Public.PublicVars.fpCode);
                }

                if (type == "one")
                {
                     dt = DBManagement.MainAction.PublicSelect("select * from factorHeader where carreceptionpk > 0 and factorHeader.fpCode = " + Public.PublicVars.fpCode + " and factorHeader.createddate = '" + Public.Class1.GetCurrentDate() + "' and factorHeader.created = '1'");
                }

                // With no matching header nothing is written or uploaded, so an existing output
                // file is left as it was.
                if (dt.Rows.Count < 1)
                {
                    return;
                }


                // jsonArray is replaced for each header below; jsonString has one slot per header,
                // holding that header's array of line objects.
                var jsonArray = new object[1];
                var jsonString = new object[dt.Rows.Count];
                DataTable dtBody = new DataTable();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (type == "all")
                    {
                        dtBody = DBManagement.MainAction.PublicSelect("select * from factorBody where headerCode = " + dt.Rows[i]["pk"] + " and fpCode = " + Public.PublicVars.fpCode);
                    }

                    if (type == "one")
                    {
                        // In "one" mode only today's body rows flagged created are exported, so a
                        // header without such rows produces an empty inner array.
                        dtBody = DBManagement.MainAction.PublicSelect("select * from factorBody where headerCode = " + dt.Rows[i]["pk"] + " and fpCode = " + Public.PublicVars.fpCode + " and factorBody.createdDate = '" + Public.Class1.GetCurrentDate() + "' and factorBody.created = '1'");
                    }

                    // Sized to this header's body rows; a new array per header keeps the reference
                    // already stored in jsonString intact.
                    jsonArray = new object[dtBody.Rows.Count];

                    for (int x = 0; x < dtBody.Rows.Count; x++)
                    {

                        DataTable reception = new DataTable();
                        // Rows[0] below throws if the reception row is missing; the outer catch
                        // then shows the message, and the whole export is abandoned.
                        reception = DBManagement.MainAction.PublicSelect("select pCode from carreception where pk = " + dt.Rows[i]["carreceptionPK"] + " and fpCode = " + Public.PublicVars.fpCode);
                        // Hashtable keys become JSON property names on serialization; a key that
                        // is never set, such as status for an unexpected product type, is left out
                        // of that object.
                        Hashtable jsonItems = new Hashtable();

                        jsonItems["receptionCode"] = reception.Rows[0]["pcode"];
                        jsonItems["factorCode"] = dt.Rows[i]["code"];
                        jsonItems["pkCode"] = dtBody.Rows[x]["pk"];
                        jsonItems["HeaderDescription"] = dt.Rows[i]["Description"];
                        jsonItems["time"] = dt.Rows[i]["time"];
                        jsonItems["date"] = dt.Rows[i]["date"];
                        jsonItems["User"] = Public.Class1.GetUserCode(Convert.ToInt64(dt.Rows[i]["userPK"]));

                        DataTable sagaOrMotab = new DataTable();
                        sagaOrMotab = DBManagement.MainAction.PublicSelect("select type from products where pk = " + dtBody.Rows[x]["productPK"] + " and fpCode = " + Public.PublicVars.fpCode);
                        // Product type "1" maps to status "0" and type "2" to status "1". Any
                        // other type adds no status key, and a missing product row throws.
                        if (sagaOrMotab.Rows[0]["type"].ToString() == "1")
                        {
                            jsonItems["status"] = "0";
                        }
                        else if (sagaOrMotab.Rows[0]["type"].ToString() == "2")
                        {
                            jsonItems["status"] = "1";
                        }

                        jsonItems["productName"] = Public.Class1.GetProductName(Convert.ToInt64(dtBody.Rows[x]["productPK"]));
                        jsonItems["productCode"] = Public.Class1.GetProductCode(Convert.ToInt64(dtBody.Rows[x]["productPK"]));
                        jsonItems["depoName"] = Public.Class1.GetDepoName(Convert.ToInt64(dtBody.Rows[x]["depoPK"]));
                        jsonItems["quantity"] = dtBody.Rows[x]["littleUnitQuantity"];
                        jsonItems["uniqPrice"] = dtBody.Rows[x]["uniqPrice"];

                        // The reception variable is reused to hold the sum of totalPrice3 over
                        // every body row of the header, which is the base for the percentage
                        // header discount below.
                        reception = DBManagement.MainAction.PublicSelect("select sum(totalPrice3) as totalPrice3 from factorBody where headerCode = " + dt.Rows[i]["pk"] + " and fpCode = " + Public.PublicVars.fpCode);

                        // takhfifTypeAll "1" copies takhfifPriceAll as it is. "2" treats it as a
                        // percent of that sum: 10 and 12345 give 1234.5, which Math.Round (round
                        // half to even) makes 1234. Any other value gives 0.
                        if (dt.Rows[i]["takhfifTypeAll"].ToString() == "1")
                        {
                            jsonItems["takhfifPriceHeader"] = dt.Rows[i]["takhfifPriceAll"];
                        }
                        else if (dt.Rows[i]["takhfifTypeAll"].ToString() == "2")
                        {
                            jsonItems["takhfifPriceHeader"] = Math.Round(Convert.ToDouble(dt.Rows[i]["takhfifPriceAll"]) * Convert.ToDouble(reception.Rows[0]["totalPrice3"]) / 100);
                        }
                        else
                        {
                            jsonItems["takhfifPriceHeader"] = 0;
                        }

                        jsonItems["afPriceHeader"] = dt.Rows[i]["afPrice"];

                        // Same scheme per line, with totalPrice1 as the base: takhfifType "2",
                        // takhfifPrice 15 and totalPrice1 2000 give 300.
                        if (dtBody.Rows[x]["takhfifType"].ToString() == "1")
                        {
                            jsonItems["takhfifPriceBody"] = dtBody.Rows[x]["takhfifPrice"];
                        }
                        else if (dtBody.Rows[x]["takhfifType"].ToString() == "2")
                        {
                            jsonItems["takhfifPriceBody"] = Math.Round(Convert.ToDouble(dtBody.Rows[x]["takhfifPrice"]) * Convert.ToDouble(dtBody.Rows[x]["totalPrice1"]) / 100);
                        }
                        else
                        {
                            jsonItems["takhfifPriceBody"] = 0;
                        }

                        jsonItems["afPriceBody"] = dtBody.Rows[x]["afPrice"];

                        jsonItems["totalPrice1"] = dtBody.Rows[x]["totalPrice1"];
                        jsonItems["totalPrice2"] = dtBody.Rows[x]["totalPrice2"];
                        jsonItems["totalPrice3"] = dtBody.Rows[x]["totalPrice3"];

                        jsonItems["hazinehPrice"] = dt.Rows[i]["hazinehPrice"];
                        jsonItems["hazinehDescription"] = dt.Rows[i]["hazinehDescription"];

                        jsonArray[x] = jsonItems;
                    }
                    jsonString[i] = jsonArray;
                }

                // Serializes to an array of arrays, one inner array per header, shaped like
                // [[{line},{line}],[{line}]].
                string temp = Newtonsoft.Json.JsonConvert.SerializeObject(jsonString);

                if (type == "one")
                {
                    // The whole JSON text goes out in one UploadString call, with credentials from
                    // the evsaLiaFtpUserName and evsaLiaFtpPassword app settings; UTF8 encoding
                    // keeps non-ASCII text intact.
                    System.Net.WebClient clientAuto = new System.Net.WebClient();
                    clientAuto.Credentials = new System.Net.NetworkCredential(System.Configuration.ConfigurationManager.AppSettings["evsaLiaFtpUserName"], System.Configuration.ConfigurationManager.AppSettings["evsaLiaFtpPassword"]);
                    clientAuto.Encoding = System.Text.Encoding.UTF8;

                    string URI = "ftp://ftp.example/factor/factor-insert/factor-insert.txt";

                    clientAuto.UploadString(URI, temp);
                }

                if (type == "all")
                {
                    // Both branches end with WriteAllText, which replaces any earlier content of
                    // the file.
                    if (!File.Exists(path))
                    {
                        File.Create(path).Dispose();
                        File.WriteAllText(path, temp);
                    }
                    else if (File.Exists(path))
                    {
                        File.WriteAllText(path, temp);
                    }
                }

            }
            catch (Exception ex)
            {
                // Every failure, whether SQL, missing rows or network, is reported here and not
                // rethrown, so callers cannot tell whether output was written.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Exports the single header with pk factorPK, only if it has a reception. It appends the
        /// header to the JSON array already stored in the FTP file (saveMode "network") or at
        /// savePath (saveMode "local"). Any other saveMode builds the JSON but writes nothing.
        /// </summary>
        public static void EvsaLiaCreateFactor1(long factorPK, string saveMode, string savePath)
        {

            try
            {
                DataTable dt = new DataTable();

                dt = DBManagement.MainAction.PublicSelect("select * from factorHeader where carreceptionpk > 0 and factorHeader.fpCode = " + Public.PublicVars.fpCode + " and pk = " + factorPK);

                if (dt.Rows.Count < 1)
                {
                    return;
                }


                var jsonArray = new object[1];

                var jsonString = new object[dt.Rows.Count];
                DataTable dtBody = new DataTable();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Unlike "one" mode of EvsaLiaCreateFactor, every body row of the header is
                    // exported here.
                    dtBody = DBManagement.MainAction.PublicSelect("select * from factorBody where headerCode = " + dt.Rows[i]["pk"] + " and fpCode = " + Public.PublicVars.fpCode);

                    jsonArray = new object[dtBody.Rows.Count];

                    for (int x = 0; x < dtBody.Rows.Count; x++)
                    {

                        DataTable reception = new DataTable();
                        reception = DBManagement.MainAction.PublicSelect("select pCode from carreception where pk = " + dt.Rows[i]["carreceptionPK"] + " and fpCode = " + Public.PublicVars.fpCode);
                        Hashtable jsonItems = new Hashtable();

                        jsonItems["receptionCode"] = reception.Rows[0]["pcode"];
                        jsonItems["factorCode"] = dt.Rows[i]["code"];
                        jsonItems["pkCode"] = dtBody.Rows[x]["pk"];
                        jsonItems["HeaderDescription"] = dt.Rows[i]["Description"];
                        jsonItems["time"] = dt.Rows[i]["time"];
                        jsonItems["date"] = dt.Rows[i]["date"];
                        jsonItems["User"] = Public.Class1.GetUserCode(Convert.ToInt64(dt.Rows[i]["userPK"]));

                        DataTable sagaOrMotab = new DataTable();
                        sagaOrMotab = DBManagement.MainAction.PublicSelect("select type from products where pk = " + dtBody.Rows[x]["productPK"] + " and fpCode = " + Public.PublicVars.fpCode);
                        if (sagaOrMotab.Rows[0]["type"].ToString() == "1")
                        {
                            jsonItems["status"] = "0";
                        }
                        else if (sagaOrMotab.Rows[0]["type"].ToString() == "2")
                        {
                            jsonItems["status"] = "1";
                        }

                        jsonItems["productName"] = Public.Class1.GetProductName(Convert.ToInt64(dtBody.Rows[x]["productPK"]));
                        jsonItems["productCode"] = Public.Class1.GetProductCode(Convert.ToInt64(dtBody.Rows[x]["productPK"]));
                        jsonItems["depoName"] = Public.Class1.GetDepoName(Convert.ToInt64(dtBody.Rows[x]["depoPK"]));
                        jsonItems["quantity"] = dtBody.Rows[x]["littleUnitQuantity"];
                        jsonItems["uniqPrice"] = dtBody.Rows[x]["uniqPrice"];

                        // Sum over the header's body rows, used as the base when takhfifTypeAll is
                        // "2".
                        reception = DBManagement.MainAction.PublicSelect("select sum(totalPrice3) as totalPrice3 from factorBody where headerCode = " + dt.Rows[i]["pk"] + " and fpCode = " + Public.PublicVars.fpCode);

                        if (dt.Rows[i]["takhfifTypeAll"].ToString() == "1")
                        {
                            jsonItems["takhfifPriceHeader"] = dt.Rows[i]["takhfifPriceAll"];
                        }
                        else if (dt.Rows[i]["takhfifTypeAll"].ToString() == "2")
                        {
                            jsonItems["takhfifPriceHeader"] = Math.Round(Convert.ToDouble(dt.Rows[i]["takhfifPriceAll"]) * Convert.ToDouble(reception.Rows[0]["totalPrice3"]) / 100);
                        }
                        else
                        {
                            jsonItems["takhfifPriceHeader"] = 0;
                        }

                        jsonItems["afPriceHeader"] = dt.Rows[i]["afPrice"];

                        if (dtBody.Rows[x]["takhfifType"].ToString() == "1")
                        {
                            jsonItems["takhfifPriceBody"] = dtBody.Rows[x]["takhfifPrice"];
                        }
                        else if (dtBody.Rows[x]["takhfifType"].ToString() == "2")
                        {
                            jsonItems["takhfifPriceBody"] = Math.Round(Convert.ToDouble(dtBody.Rows[x]["takhfifPrice"]) * Convert.ToDouble(dtBody.Rows[x]["totalPrice1"]) / 100);
                        }
                        else
                        {
                            jsonItems["takhfifPriceBody"] = 0;
                        }

                        jsonItems["afPriceBody"] = dtBody.Rows[x]["afPrice"];

                        jsonItems["totalPrice1"] = dtBody.Rows[x]["totalPrice1"];
                        jsonItems["totalPrice2"] = dtBody.Rows[x]["totalPrice2"];
                        jsonItems["totalPrice3"] = dtBody.Rows[x]["totalPrice3"];

                        jsonItems["hazinehPrice"] = dt.Rows[i]["hazinehPrice"];
                        jsonItems["hazinehDescription"] = dt.Rows[i]["hazinehDescription"];

                        jsonArray[x] = jsonItems;
                    }
                    jsonString[i] = jsonArray;
                }

                // Stays empty when there is no earlier content, which selects the plain
                // serialization below.
                string descFilesContent = string.Empty;

                if (saveMode == "network")
                {
                    System.Net.WebClient client = new System.Net.WebClient();
                    client.Credentials = new System.Net.NetworkCredential(System.Configuration.ConfigurationManager.AppSettings["evsaLiaFtpUserName"], System.Configuration.ConfigurationManager.AppSettings["evsaLiaFtpPassword"]);
                    client.Encoding = System.Text.Encoding.UTF8;
                    string URI1 = "ftp://ftp.example/factor/factor-insert/factor-insert.txt";
                    // DownloadString throws if the remote file cannot be read; the catch below
                    // reports it, and nothing is uploaded.
                    descFilesContent = client.DownloadString(URI1);
                    // Trim removes surrounding whitespace so that the last character is the
                    // closing bracket of the stored array.
                    descFilesContent = descFilesContent.Trim();
                }

                // A missing local file counts as empty, so the first save starts a new array; Trim
                // also drops the newline that WriteLine added on the previous save.
                if (saveMode == "local" && File.Exists(savePath))
                {
                    descFilesContent = File.ReadAllText(savePath);
                    descFilesContent = descFilesContent.Trim();
                }


                string temp = string.Empty;
                temp = Newtonsoft.Json.JsonConvert.SerializeObject(jsonString);

                if (descFilesContent == string.Empty)
                {
                    temp = Newtonsoft.Json.JsonConvert.SerializeObject(jsonString);
                }
                else
                {
                    // Splices two JSON arrays. Stored "[[x]]" loses its last "]" and gains a
                    // comma, giving "[[x],". The new "[[y]]" loses its first "[", giving "[y]]".
                    // Together they form "[[x],[y]]". This relies on the stored text being a
                    // non-empty JSON array.
                    descFilesContent = descFilesContent.Remove(descFilesContent.Length - 1, 1) + ",";
                    temp = temp.Remove(0, 1);
                    temp = descFilesContent + temp;
                }



                if (saveMode == "network")
                {
                    // Sends the merged array back to the same FTP file it was read from.
                    System.Net.WebClient clientAuto = new System.Net.WebClient();
                    clientAuto.Credentials = new System.Net.NetworkCredential(System.Configuration.ConfigurationManager.AppSettings["evsaLiaFtpUserName"], System.Configuration.ConfigurationManager.AppSettings["evsaLiaFtpPassword"]);
                    clientAuto.Encoding = System.Text.Encoding.UTF8;
                    string URI = "ftp://ftp.example/factor/factor-insert/factor-insert.txt";
                    clientAuto.UploadString(URI, temp);
                }


                if (saveMode == "local")
                {
                    // Both branches open a StreamWriter, which truncates the file, and write the
                    // merged array followed by a line break.
                    if (!File.Exists(savePath))
                    {
                        File.Create(savePath).Dispose();
                        TextWriter tw = new StreamWriter(savePath);
                        tw.WriteLine(temp);
                        tw.Close();
                    }
                    else if (File.Exists(savePath))
                    {
                        TextWriter tw = new StreamWriter(savePath);
                        tw.WriteLine(temp);
                        tw.Close();
                    }
                }

            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Exports receptions as a JSON array of flat objects to an FTP file. It takes the
        /// reception with pk receptionPK when that value is positive, and otherwise those created
        /// today with created = 1. Each object mixes carreception columns with contact, user,
        /// model, color, previous-visit and picture details.
        /// </summary>
        public static void EvsaLiaCreate(long receptionPK)
        {

            try
            {


                Public.Class1 class1 = new Public.Class1();
                DataTable dt = new DataTable();

                if (receptionPK > 0)
                {
                    dt = DBManagement.MainAction.PublicSelect("select * from carreception where carreception.fpCode = " + Public.PublicVars.fpCode + " and pk = " + receptionPK);
                }
                else
                {
                    dt = DBManagement.MainAction.PublicSelect("select * from carreception where carreception.fpCode = " + Public.PublicVars.fpCode + " and createddate = '" + Public.Class1.GetCurrentDate() + "' and created = 1");
                }

                // With no matching reception the method returns before any upload.
                if (dt.Rows.Count < 1)
                    return;




                // One dictionary per reception. Add throws on a repeated key, so each key is added
                // exactly once in whichever branch runs.
                Dictionary<string, object>[] result = new Dictionary<string, object>[dt.Rows.Count];


                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    result[i] = new Dictionary<string, object>();
                    result[i].Add("id", dt.Rows[i]["pCode"]);

                    DataTable userPermission = new DataTable();
                    userPermission = DBManagement.MainAction.PublicSelect("select haEmail,hahomeTel,haworkTel,hamobile,haHomeAddress,hagender,code,HOEqtesadiCode,HAName,hafamily,honame from contacts where fpCode = " + Public.PublicVars.fpCode + " and  pk = " + dt.Rows[i]["customerPK"]);
                    // Keys from firstname to email are added only when the contact row exists;
                    // otherwise those properties are absent from that object.
                    if (userPermission.Rows.Count > 0)
                    {
                        result[i].Add("firstname", userPermission.Rows[0]["haname"]);


                        result[i].Add("lastname", userPermission.Rows[0]["haFamily"]);

                        result[i].Add("sex", userPermission.Rows[0]["hagender"]);

                        result[i].Add("address", userPermission.Rows[0]["haHomeAddress"]);

                        result[i].Add("company", userPermission.Rows[0]["honame"]);

                        result[i].Add("bar_codes", userPermission.Rows[0]["hoEqtesadiCode"]);

                        result[i].Add("mobile", userPermission.Rows[0]["hamobile"]);

                        result[i].Add("h", userPermission.Rows[0]["hahomeTel"]);

                        result[i].Add("w", userPermission.Rows[0]["haWorkTel"]);

                        result[i].Add("email", userPermission.Rows[0]["haemail"]);
                    }
                    string user = Public.Class1.GetUserCode(Convert.ToInt64(dt.Rows[i]["userPK"]));
                    result[i].Add("res", user);
                    // Needs the class1 instance created above, unlike the static GetUserCode call
                    // before it.
                    string userSA = class1.GetUserName(Convert.ToInt64(dt.Rows[i]["userPK"]), Public.PublicVars.publicConString);
                    result[i].Add("sa", userSA);


                    DataTable car_model = new DataTable();
                    car_model = DBManagement.MainAction.PublicSelect("select * from carModel where pk = " + dt.Rows[i]["modelPK"]);
                    // A missing model or color row exports 0 in place of the code.
                    if (car_model.Rows.Count < 1)
                    {
                        result[i].Add("type", 0);
                    }
                    else
                    {
                        result[i].Add("type", car_model.Rows[0]["Code"]);
                    }


                    
                    DataTable car_color = new DataTable();
                    car_color = DBManagement.MainAction.PublicSelect("select * from carColor where pk = " + dt.Rows[i]["colorPK"]);
               
                    if (car_color.Rows.Count < 1)
                    {
                        result[i].Add("color", 0);
                    }
                    else
                    {
                        result[i].Add("color", car_color.Rows[0]["code"]);
                    }

                    // Fixed values: status and role 0, technician empty, and the all-zero datetime
                    // placeholder that is also used below for unset dates.
                    result[i].Add("status", 0);
                    result[i].Add("statustime", "0000-00-00 00:00:00");
                    result[i].Add("technician", "");
                    result[i].Add("role", 0);
                    result[i].Add("code", dt.Rows[i]["codeModel"]);
                    // Plate parts are joined with %: parts 12, B, 345 and 67 give "12%B%345%67".
                    result[i].Add("num", dt.Rows[i]["pelakIran1"].ToString() + "%" + dt.Rows[i]["pelakIran2"].ToString() + "%" + dt.Rows[i]["pelakIran3"].ToString() + "%" + dt.Rows[i]["pelakIran4"].ToString());
                    result[i].Add("pelak_kh", dt.Rows[i]["pelakSayer"]);
                    result[i].Add("mileage", dt.Rows[i]["karkardNow"]);
                    result[i].Add("request1", "");
                    // Multi-line text is flattened, with % in place of each line break.
                    result[i].Add("request2", dt.Rows[i]["malekProb"].ToString().Replace(Environment.NewLine, "%"));

                    result[i].Add("year", dt.Rows[i]["year"]);

                    result[i].Add("des", dt.Rows[i]["description"]);
                    result[i].Add("e_f", dt.Rows[i]["fuelStatus"]);
                    result[i].Add("cost", dt.Rows[i]["hodoodHazineh"]);
                    result[i].Add("delivery", dt.Rows[i]["delivery"]);

                    result[i].Add("appointment", dt.Rows[i]["visitLastTimeTik"]);
                    // A ...Tik flag of "1" adds a date converted by ConvertShamsiDateToMiladiDate,
                    // with slashes turned to dashes, then a space and the stored time, plus the
                    // user code. Any other value adds the zero placeholder and 0. The three flags
                    // below repeat this pattern.
                    if (dt.Rows[i]["visitLastTimeTik"].ToString() == "1")
                    {
                        result[i].Add("datetime1", Public.Class1.ConvertShamsiDateToMiladiDate(dt.Rows[i]["visitLastTimeDate"].ToString()).Replace("/", "-") + " " + dt.Rows[i]["visitLastTimeTime"]);
                        result[i].Add("pic", Public.Class1.GetUserCode(Convert.ToInt64(dt.Rows[i]["visitLastTimeUser"])));
                    }
                    else
                    {
                        result[i].Add("datetime1", "0000-00-00 00:00:00");
                        result[i].Add("pic", 0);
                    }

                    result[i].Add("sop", dt.Rows[i]["orderSpecialProductTik"]);
                    if (dt.Rows[i]["orderSpecialProductTik"].ToString() == "1")
                    {
                        result[i].Add("datetime3", Public.Class1.ConvertShamsiDateToMiladiDate(dt.Rows[i]["orderSpecialProductDate"].ToString()).Replace("/", "-") + " " + dt.Rows[i]["orderSpecialProductTime"]);
                        result[i].Add("pic3", Public.Class1.GetUserCode(Convert.ToInt64(dt.Rows[i]["orderSpecialProductUser"])));
                    }
                    else
                    {
                        result[i].Add("datetime3", "0000-00-00 00:00:00");
                        result[i].Add("pic3", 0);
                    }

                    result[i].Add("arrived", dt.Rows[i]["productRecievedTik"]);
                    if (dt.Rows[i]["productRecievedTik"].ToString() == "1")
                    {
                        result[i].Add("datetime4", Public.Class1.ConvertShamsiDateToMiladiDate(dt.Rows[i]["productRecievedDate"].ToString()).Replace("/", "-") + " " + dt.Rows[i]["productRecievedtime"]);
                        result[i].Add("pic4", Public.Class1.GetUserCode(Convert.ToInt64(dt.Rows[i]["productRecievedUser"])));
                    }
                    else
                    {
                        result[i].Add("datetime4", "0000-00-00 00:00:00");
                        result[i].Add("pic4", 0);
                    }


                    result[i].Add("no", dt.Rows[i]["receptionParking"]);

                    result[i].Add("job", dt.Rows[i]["tamiratTime"]);
                    result[i].Add("vin", dt.Rows[i]["vin"]);
                    result[i].Add("parts", dt.Rows[i]["keepParts"]);
                    result[i].Add("carWash", dt.Rows[i]["carWash"]);
                    result[i].Add("start", dt.Rows[i]["lastStartTime"]);

                    result[i].Add("appointment_date", dt.Rows[i]["visitSubmitTik"]);
                    if (dt.Rows[i]["visitSubmitTik"].ToString() == "1")
                    {
                        result[i].Add("datetime2", Public.Class1.ConvertShamsiDateToMiladiDate(dt.Rows[i]["visitSubmitDate"].ToString()).Replace("/", "-") + " " + dt.Rows[i]["visitSubmitTime"]);
                        result[i].Add("pic2", Public.Class1.GetUserCode(Convert.ToInt64(dt.Rows[i]["visitSubmitUser"])));
                    }
                    else
                    {
                        result[i].Add("datetime2", "0000-00-00 00:00:00");
                        result[i].Add("pic2", 0);
                    }
        
                    result[i].Add("Internal", dt.Rows[i]["actionInternal"]);
                    // visit is built the same way from pDate and pTime but depends on no flag, so
                    // every object has it.
                    result[i].Add("visit", Public.Class1.ConvertShamsiDateToMiladiDate(dt.Rows[i]["pDate"].ToString()).Replace("/", "-") + " " + dt.Rows[i]["pTime"].ToString());
                    result[i].Add("vip", dt.Rows[i]["customerVIP"]);
                    result[i].Add("rr", dt.Rows[i]["customerRR"]);
                    result[i].Add("waiting", dt.Rows[i]["customerWaiting"]);
                    result[i].Add("repair", dt.Rows[i]["actionMaintenance"]);
                    result[i].Add("warranty", dt.Rows[i]["actionWarranty"]);
                    result[i].Add("maintenance", dt.Rows[i]["periodService"]);
                    result[i].Add("ro", dt.Rows[i]["serviceNo"]);
                    result[i].Add("ssc", dt.Rows[i]["ssc"]);

                    DataTable date_old = new DataTable();
                    // Earlier receptions (smaller pk) with the same non-empty vin, sorted by
                    // pDate, so the last row is the latest earlier visit.
                    date_old = DBManagement.MainAction.PublicSelect("select * from carreception where pk < " + dt.Rows[i]["pk"] + " and fpCode=" + Public.PublicVars.fpCode + " and  vin <> '' and vin = '" + dt.Rows[i]["vin"].ToString().Replace("'", "''") + "' order by pDate");

                    if (date_old.Rows.Count < 1)
                    {
                        // Without an earlier visit, the four previous-visit keys still get
                        // placeholder values, which keeps the object's shape.
                        result[i].Add("date_old", "0000-00-00 00:00:00");
                        result[i].Add("time6", "");
                        result[i].Add("ro_num", "");
                        result[i].Add("old", "");
                    }
                    else
                    {
                        // A failure here is shown but not rethrown. Keys added before it stay, the
                        // rest are missing, and the loop goes on.
                        try
                        {
                            result[i].Add("date_old", Public.Class1.ConvertShamsiDateToMiladiDate(date_old.Rows[date_old.Rows.Count - 1]["pDate"].ToString()).Replace("/", "-"));
                            result[i].Add("time6", date_old.Rows[date_old.Rows.Count - 1]["karkardNow"].ToString());
                            result[i].Add("ro_num", date_old.Rows[date_old.Rows.Count - 1]["pCode"].ToString());
                            result[i].Add("old", date_old.Rows[date_old.Rows.Count - 1]["description"].ToString());
                        }

                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }

                    ////check that reception file available or no
                    string temp = string.Empty;
                    DataTable dtFiles = new DataTable();

                    dtFiles = DBManagement.MainAction.PublicSelect("select * from CarReceptionPics where fpCode = " + Public.PublicVars.fpCode + " and receptionPK = " + dt.Rows[i]["pk"]);
                    if (dtFiles.Rows.Count < 1)
                    {
                        result[i].Add("file", temp);
                    }
                    else
                    {
                        temp = string.Empty;

                        for (int x = 0; x < dtFiles.Rows.Count; x++)
                        {
                            // Each name is prefixed with %, so files a.jpg and b.jpg give
                            // "%a.jpg%b.jpg", and no pictures give an empty string;
                            // Path.GetFileName drops directory parts.
                            temp = temp + "%" + Path.GetFileName(dtFiles.Rows[x]["fileName"].ToString());
                        }
                        result[i].Add("file", temp);
                    }
                }

                // Serializes the dictionaries into one JSON array, which is sent whole in a single
                // upload.
                string temp1 = JsonConvert.SerializeObject(result);

                System.Net.WebClient client = new System.Net.WebClient();
                client.Credentials = new System.Net.NetworkCredential(System.Configuration.ConfigurationManager.AppSettings["evsaLiaFtpUserName"], System.Configuration.ConfigurationManager.AppSettings["evsaLiaFtpPassword"]);
                client.Encoding = System.Text.Encoding.UTF8;

                string URI = "ftp://ftp.example/reception/reception-insert/reception-insert.txt";

                client.UploadString(URI, temp1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reads the response to the request prepared by MyWebRequest, stores its status text in
        /// status1 and returns the body as a string. It throws NullReferenceException if no request
        /// was made, and the finally block closes the response even when reading fails.
        /// </summary>
        public static string GetResponse()
        {
            WebResponse response = request.GetResponse();
            try
            {
                // The cast throws InvalidCastException for a non-HTTP response; the finally block
                // still closes that response.
                status1 = ((HttpWebResponse)response).StatusDescription;
                dataStream = response.GetResponseStream();
                StreamReader reader = new StreamReader(dataStream);
                string responseFromServer = reader.ReadToEnd();
                reader.Close();
                dataStream.Close();
                return responseFromServer;
            }
            finally
            {
                response.Close();
            }
        }
        /// <summary>
        /// Builds a request and writes data as a UTF-8 form-encoded body, storing the request in
        /// the static field for GetResponse to read.
        /// </summary>
        public static void MyWebRequest(string url, string method, string data)
        {
            request = WebRequest.Create(url);
            request.Method = method;
            string postData = data;
            byte[] byteArray = System.Text.Encoding.UTF8.GetBytes(postData);
            request.ContentType = "application/x-www-form-urlencoded";
            // ContentLength must be set before GetRequestStream, and it comes from the byte count
            // rather than the string length, since a non-ASCII character takes more than one byte.
            request.ContentLength = byteArray.Length;
            dataStream = request.GetRequestStream();
            dataStream.Write(byteArray, 0, byteArray.Length);
            dataStream.Close();
        }

        public static void UpdateDelayedReception()
        {
        }

        public static string ReturnCartServiceJson()
        {
            // POSTs a fixed form field to the cart service endpoint and returns the raw response
            // body, which callers parse as a JSON array.
            MyWebRequest("http://crm.example/crm/plugin/vendor-software/cart_service_json.php", "POST", "protected=API_KEY_PLACEHOLDER");
            string r = GetResponse();
            return r;
        }

        /// <summary>
        /// Returns one more than the largest id in the service array: ids 5, 12 and 9 give 13, and
        /// an empty array gives 1. Ids at or below zero never raise the starting value of 0.
        /// </summary>
        public static long GetEvsaLiaCRMNewID()
        {
            string r = ReturnCartServiceJson();
            JArray jsonVal = JArray.Parse(r);

            long tempID = 0;

            DataTable dtReception = new DataTable();
            for (int i = 0; i < jsonVal.Count; i++)
            {
                if (Convert.ToInt64(jsonVal[i]["id"]) > tempID)
                {
                    tempID = Convert.ToInt64(jsonVal[i]["id"]);
                }
            }

            return tempID + 1;
        }

        /// <summary>
        /// Works in two passes. The first deletes receptions that no factorHeader references; the
        /// second sets pCode and pCode2 of matching local receptions to the id of each record from
        /// the service. There is no catch, so any failure reaches the caller, and rows already
        /// deleted or updated stay changed.
        /// </summary>
        public static void CorrectProblemPCodes()
        {
            bool body = false;
            bool factorHeader = false;

            DataTable dtReceptions = new DataTable();
            dtReceptions = DBManagement.MainAction.PublicSelect("select pk from carreception where fpCode = " + Public.PublicVars.fpCode);

            for (int i = 0; i < dtReceptions.Rows.Count; i++)
            {
                // Reset for each reception so a previous row's result does not carry over.
                body = false;
                factorHeader = false;

                DataTable dt = new DataTable();
                dt = DBManagement.MainAction.PublicSelect("select pk from factorHeader where relatedfactor = " + dtReceptions.Rows[i]["pk"]);
                if (dt.Rows.Count < 1)
                {
                    body = true;
                }

                dt = DBManagement.MainAction.PublicSelect("select pk from factorHeader where carreceptionpk = " + dtReceptions.Rows[i]["pk"]);
                if (dt.Rows.Count < 1)
                {
                    factorHeader = true;
                }

                // body is true when no header names this reception as relatedfactor, and
                // factorHeader is true when none has it as carreceptionpk; only when both hold is
                // the reception deleted.
                if (factorHeader && body)
                {
                    DBManagement.MainAction.PublicIUD("delete from carreception where pk = " + dtReceptions.Rows[i]["pk"] + " and fpCode = " + Public.PublicVars.fpCode);
                }
            }

            string r = ReturnCartServiceJson();
            JArray jsonVal = JArray.Parse(r);

            for (int i = 0; i < jsonVal.Count; i++)
            {

                // e_f is normalized with the invariant culture, so the value appears in the SQL
                // with a dot as decimal separator whatever the machine culture.
                string fuelStatus = Convert.ToDecimal(jsonVal[i]["e_f"], System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture);
                long crmID = Convert.ToInt64(jsonVal[i]["id"]);

                // A match needs the same vin, fuel status and pdate. For the date, visit has
                // dashes turned to slashes, and its first ten characters are converted to the
                // stored date form; a visit shorter than ten characters makes Substring throw.
                dtReceptions = DBManagement.MainAction.PublicSelect("select pk,pCode,pCode2 from carreception where fpCode = " + Public.PublicVars.fpCode + " and vin = '" + jsonVal[i]["vin"]?.ToString().Replace("'", "''") + "' and fuelstatus = " + fuelStatus + " and pdate = '" + Public.Class1.ConvertMiladiDatetoShamsiDate(Convert.ToDateTime(jsonVal[i]["visit"].ToString().Replace("-", "/").Substring(0, 10))) + "'");
                if (dtReceptions.Rows.Count < 1)
                    continue;

                // Only the first matching reception is updated; a later record matching the same
                // reception overwrites its codes in turn.
                DBManagement.MainAction.PublicIUD("update carreception set pCode = " + crmID + " ,pCode2 = " + crmID + " where pk = " + dtReceptions.Rows[0]["pk"] + " and fpCode = " + Public.PublicVars.fpCode);
            }

            // Reached only when both passes finish without an exception.
            Public.Class1.SuccessMessage();
        }

        public static void EvsaLiaReceptionSubmit()
        {
        }

    }
}
