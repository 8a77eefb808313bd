/*
 * Builds JSON request packets for a remote tax-reporting service, signs them with the taxpayer's
 * RSA private key and posts them over HTTP. Each call turns the reply into a response model whose
 * success flag and erorr text stand in for thrown exceptions. The common path is: build a packet
 * JObject, flatten it with the request headers through NormalJson, sign that string with SignData,
 * wrap packet and signature in a body, POST it to baseUrl plus an endpoint, then read result or
 * the error fields. The constructor sets the shared baseUrl, userName and privateKey, and
 * token-taking methods need the token GET_TOKEN returns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Security;

namespace Public.Tax
{
    /// <summary>
    /// Holds one taxpayer's credentials and endpoint root for the object's lifetime. Every request
    /// method is independent: it builds its own headers, packet, signature and HttpClient, so calls
    /// share no per-request state and can be awaited in any order once a token has been obtained.
    /// </summary>
    public class TaxCollectorHelper
    {
        /// <summary>
        /// Asks the server for its clock and its first published public key; this is the only
        /// request sent with no signature and no Authorization header. ENQUEUE expects a Base64
        /// public key and key id of the kind read here into publicKeys_key and publicKeys_id. Every
        /// failure, including transport errors, comes back as success = false rather than an
        /// exception.
        /// </summary>
        public async Task<TaxCollectorGetServerInformationResponseModel> GET_SERVER_INFORMATION()
        {
            try
            {
                Dictionary<string, string> headers = new Dictionary<string, string>();
                // Here the trace id is a fresh GUID, unlike the token-authorized calls, which
                // reuse the timestamp string as their trace id.
                headers.Add("requestTraceId", Guid.NewGuid().ToString());
                // ToFileTime counts 100-nanosecond intervals since the Windows file-time epoch in
                // UTC, so the header holds a long decimal integer rather than a formatted date.
                headers.Add("timestamp", DateTime.Now.ToFileTime().ToString());

                // The packet envelope carries the same nine keys in every request; the
                // encryption-related keys stay null or empty for plain queries and are only filled
                // by the enqueue methods.
                JObject obj = new JObject();
                obj.Add("uid", null);
                obj.Add("packetType", "GET_SERVER_INFORMATION");
                obj.Add("retry", false);
                obj.Add("data", null);
                obj.Add("encryptionKeyId", null);
                obj.Add("symmetricKey", "");
                obj.Add("iv", "");
                obj.Add("fiscalId", "");
                obj.Add("dataSignature", "");

                // The body pairs the packet with a constant time of 1; unlike the other requests
                // it carries no signature key because nothing is signed here.
                JObject body = new JObject();
                body.Add("packet", obj);
                body.Add("time", 1);

                // A new HttpClient is created and disposed for each call, so no connection
                // settings or default headers carry over between requests.
                using (var httpClient = new HttpClient())
                {
                    // The endpoint is plain string concatenation, so baseUrl must already end with
                    // a slash for this to form a valid path.
                    using (var request = new HttpRequestMessage(new HttpMethod("POST"), baseUrl + "sync/GET_SERVER_INFORMATION"))
                    {
                        // TryAddWithoutValidation is used because these custom header values are
                        // not checked against any standard header grammar; the boolean result is
                        // ignored, so a rejected header is silently dropped.
                        request.Headers.TryAddWithoutValidation("requestTraceId", headers["requestTraceId"]);
                        request.Headers.TryAddWithoutValidation("timestamp", headers["timestamp"]);

                        // Add body to request
                        request.Content = new StringContent(body.ToString(), Encoding.UTF8, "application/json");
                        // StringContent already sets a content type with a UTF-8 charset; parsing
                        // a fresh value here replaces it with one that has no charset parameter,
                        // while the bytes stay UTF-8 encoded.
                        request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");

                        // Network failures and timeouts surface as exceptions from SendAsync and
                        // end in the outer catch, which returns the exception message.
                        var taskResponse = await httpClient.SendAsync(request);
                        string responseBody = await taskResponse.Content.ReadAsStringAsync();
                        // Handle the response
                        if (taskResponse.StatusCode != System.Net.HttpStatusCode.OK)
                        {
                            // Any status other than 200, including other 2xx codes, is reported as
                            // a network failure. The numeric code and enum name are joined with no
                            // separator, so a 401 reply adds "401Unauthorized", then a newline and
                            // the raw reply body.
                            return new TaxCollectorGetServerInformationResponseModel() { erorr = "ارتباط شبکه ای با سرور سامانه مودیان برقرار نگردید . کد وضیعت " + ((int)taskResponse.StatusCode).ToString() + taskResponse.StatusCode.ToString() + Environment.NewLine + responseBody, success = false };

                        }
                        // The body is parsed only after the status check, so a 200 reply that is
                        // not JSON throws here and is reported through the catch block.
                        JObject jsnResult = JsonConvert.DeserializeObject<JObject>(responseBody);
                        if (jsnResult["result"] != null)
                        {
                            var serverTime = jsnResult["result"]["data"]["serverTime"].Value<string>();
                            // Only the first entry of the publicKeys array is read; an empty array
                            // makes the index throw, and the catch turns that into a failed
                            // result.
                            var publicKeys_algorithm = jsnResult["result"]["data"]["publicKeys"][0]["algorithm"].Value<string>();
                            var publicKeys_id = jsnResult["result"]["data"]["publicKeys"][0]["id"].Value<string>();
                            var publicKeys_key = jsnResult["result"]["data"]["publicKeys"][0]["key"].Value<string>();
                            var publicKeys_urpose = jsnResult["result"]["data"]["publicKeys"][0]["purpose"].Value<string>();

                            return new TaxCollectorGetServerInformationResponseModel()
                            {
                                erorr = "",
                                success = true,
                                serverTime = serverTime,
                                publicKeys_algorithm = publicKeys_algorithm,
                                publicKeys_id = publicKeys_id,
                                publicKeys_key = publicKeys_key,
                                publicKeys_urpose = publicKeys_urpose
                            };
                        }
                        else
                        {
                            // This call reads errors[0].detail directly instead of using
                            // erorrsParse; if the reply has neither result nor errors, the lookup
                            // throws and the catch returns the exception message.
                            return new TaxCollectorGetServerInformationResponseModel() { erorr = jsnResult["errors"][0]["detail"].Value<string>(), success = false };
                        }
                    }
                }
            }
            catch(Exception ex) {
                // Catching every exception keeps the method's contract: callers inspect success
                // and erorr and never see a thrown exception.
                return new TaxCollectorGetServerInformationResponseModel() { erorr = ex.Message, success = false };
            }
        }


        /// <summary>
        /// Fetches trade name, fiscal status, sale threshold and economic code for the fiscal id
        /// held in userName. It needs a token from GET_TOKEN and signs the packet together with the
        /// headers, the raw token included.
        /// </summary>
        public async Task<TaxCollectorGetFisicalResponseModel> GET_FISCAL_INFORMATION(string token)
        {
            try
            {

                using (var httpClient = new HttpClient())
                {

                    // Set up the request
                    using (var request = new HttpRequestMessage(new HttpMethod("POST"), baseUrl + "sync/GET_FISCAL_INFORMATION"))
                    {

                        // The same file-time string serves as both requestTraceId and timestamp,
                        // so two calls made within one clock tick would send the same trace id.
                        string timeSpan = DateTime.Now.ToFileTime().ToString();
                        Dictionary<string, string> headers = new Dictionary<string, string>();
                        headers.Add("requestTraceId", timeSpan);
                        headers.Add("timestamp", timeSpan);
                        // The signing dictionary holds the raw token, while the HTTP header below
                        // gets "Bearer " prepended; the signature therefore covers the token
                        // without that prefix.
                        headers.Add("Authorization", token);
                        request.Headers.TryAddWithoutValidation("requestTraceId", headers["requestTraceId"]);
                        request.Headers.TryAddWithoutValidation("timestamp", headers["timestamp"]);
                        request.Headers.TryAddWithoutValidation("Authorization", "Bearer "+token);


                        JObject obj = new JObject();
                        obj.Add("uid", null);
                        obj.Add("packetType", "GET_FISCAL_INFORMATION");
                        obj.Add("retry", false);
                        obj.Add("data",null);
                        obj.Add("encryptionKeyId", null);
                        obj.Add("symmetricKey", "");
                        obj.Add("iv", "");
                        // The fiscal id comes from the userName given to the constructor, so the
                        // same string serves as login name and fiscal id.
                        obj.Add("fiscalId", userName);
                        obj.Add("dataSignature", "");

                        // NormalJson merges the packet's flattened keys with the three header keys
                        // into one sorted, '#'-joined string, and that string, not the JSON body
                        // itself, is what gets signed.
                        string normalJson = NormalJson(obj, headers);
                        string signature = SignData(normalJson);

                        JObject body = new JObject();
                        body.Add("packet", obj);
                        body.Add("time", 1);
                        // The signature goes beside the packet rather than inside it, because the
                        // packet's own dataSignature field is left empty for this query.
                        body.Add("signature", signature);

                        // Add body to request
                        request.Content = new StringContent(body.ToString(), Encoding.UTF8, "application/json");
                        request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");
                    

                        var taskResponse = await httpClient.SendAsync(request);
                        string responseBody = await taskResponse.Content.ReadAsStringAsync();
                        // Handle the response

                        if (taskResponse.StatusCode != System.Net.HttpStatusCode.OK)
                        {
                            return new TaxCollectorGetFisicalResponseModel() { erorr = "ارتباط شبکه ای با سرور سامانه مودیان برقرار نگردید . کد وضیعت " + ((int)taskResponse.StatusCode).ToString() + taskResponse.StatusCode.ToString() + Environment.NewLine + responseBody, success = false };

                        }
                        JObject jsnResult = JsonConvert.DeserializeObject<JObject>(responseBody);
                        if (jsnResult["result"] != null)
                        {
                            var nameTrade = jsnResult["result"]["data"]["nameTrade"].Value<string>();
                            var fiscalStatus = jsnResult["result"]["data"]["fiscalStatus"].Value<string>();
                            // saleThreshold is read as a nullable double, so a JSON null threshold
                            // maps to null instead of throwing.
                            var saleThreshold = jsnResult["result"]["data"]["saleThreshold"].Value<double?>();
                            var economicCode = jsnResult["result"]["data"]["economicCode"].Value<string>();

                            return new TaxCollectorGetFisicalResponseModel()
                            {
                                erorr = "",
                                success = true,
                                nameTrade = nameTrade,
                                fiscalStatus = fiscalStatus,
                                saleThreshold = saleThreshold,
                                economicCode = economicCode,
                            };
                        }
                        else
                        {
                            // erorrsParse maps a known server error code to a description from
                            // ErorrList, or falls back to errors[0].detail or a fixed message.
                            return new TaxCollectorGetFisicalResponseModel() { erorr = erorrsParse(jsnResult), success = false };
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                return new TaxCollectorGetFisicalResponseModel() { erorr = ex.Message, success = false };
            }
        }

        /// <summary>
        /// Logs in with the userName as data.username and returns the bearer token and its
        /// expiresIn value. The packet is signed with the private key, which is the proof of
        /// identity, since no token exists yet.
        /// </summary>
        public async Task<TaxCollectorGetTokenResponseModel> GET_TOKEN()
        {

            try
            {

                Dictionary<string, string> headers = new Dictionary<string, string>();
                headers.Add("requestTraceId", Guid.NewGuid().ToString());
                headers.Add("timestamp", DateTime.Now.ToFileTime().ToString());

                JObject obj = new JObject();
                obj.Add("uid", null);
                obj.Add("packetType", "GET_TOKEN");
                obj.Add("retry", false);
                JObject data = new JObject();
                // The username sits inside the packet's data object, so it becomes part of the
                // flattened, signed string.
                data.Add("username", userName);
                obj.Add("data", data);
                obj.Add("encryptionKeyId", null);
                obj.Add("symmetricKey", "");
                obj.Add("iv", "");
                obj.Add("fiscalId", "");
                obj.Add("dataSignature", "");

                // Only requestTraceId and timestamp are merged in here because no Authorization
                // header exists before a token is issued.
                string normalJson = NormalJson(obj, headers);
                string signature = SignData(normalJson);

                JObject body = new JObject();
                body.Add("packet", obj);
                body.Add("time", 1);
                body.Add("signature", signature);



                // ServicePointManager is process-wide, so this assignment restricts every later
                // outgoing connection in the process to TLS 1.2, not just this request.
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                using (var httpClient = new HttpClient())
                {

                   

                    using (var request = new HttpRequestMessage(new HttpMethod("POST"), baseUrl + "sync/GET_TOKEN"))
                    {
                        request.Headers.TryAddWithoutValidation("requestTraceId", headers["requestTraceId"]);
                        request.Headers.TryAddWithoutValidation("timestamp", headers["timestamp"]);


                        // Add body to request
                        request.Content = new StringContent(body.ToString(), Encoding.UTF8, "application/json");
                        request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");

                  
                        var taskResponse = await httpClient.SendAsync(request);
                        string responseBody = await taskResponse.Content.ReadAsStringAsync();
                        // Handle the response
                        if (taskResponse.StatusCode != System.Net.HttpStatusCode.OK)
                        {
                            return new TaxCollectorGetTokenResponseModel() { erorr = "ارتباط شبکه ای با سرور سامانه مودیان برقرار نگردید . کد وضیعت " + ((int)taskResponse.StatusCode).ToString() + taskResponse.StatusCode.ToString() + Environment.NewLine + responseBody, success = false };

                        }
                        JObject jsnResult = JsonConvert.DeserializeObject<JObject>(responseBody);
                        string token = "";
                        // These defaults are only returned through the failure models; the success
                        // path always overwrites both from the reply.
                        long expiresIn = 0;
                        if (jsnResult["result"] != null)
                        {
                            token = jsnResult["result"]["data"]["token"].Value<string>();
                            // expiresIn is read as a long; a missing or non-numeric value throws
                            // and turns the whole call into a failure through the catch.
                            expiresIn = jsnResult["result"]["data"]["expiresIn"].Value<long>();
                            return new TaxCollectorGetTokenResponseModel()
                            {
                                erorr = "",
                                success = true,
                                token = token,
                                expiresIn = expiresIn
                            };
                        }
                        else
                        {
                            return new TaxCollectorGetTokenResponseModel() { erorr = erorrsParse(jsnResult), success = false, token = "" };
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                return new TaxCollectorGetTokenResponseModel() { erorr = ex.Message, success = false, token = "" };
            }
        }

        //پیدا کردن اطلاعات کالا و خدمت
        public async Task<TaxCollectorGetServiceStuffListResponseModel> GET_SERVICE_STUFF_LIST(int page = 1, int szie = 10)
        {
            // Pages through the server's goods and services list. Page and szie default to 1 and
            // 10 and are passed through unchecked, so page = 2 with szie = 10 asks for the second
            // block of ten items.
            try
            {

                Dictionary<string, string> headers = new Dictionary<string, string>();
                headers.Add("requestTraceId", Guid.NewGuid().ToString());
                headers.Add("timestamp", DateTime.Now.ToFileTime().ToString());

                JObject obj = new JObject();
                obj.Add("uid", null);
                obj.Add("packetType", "GET_SERVICE_STUFF_LIST");
                obj.Add("retry", false);
                JObject data = new JObject();
                // The parameter szie is written under the key "size", which is the key the server
                // receives and the signature covers.
                data.Add("page", page);
                data.Add("size", szie);
                obj.Add("data", data);
                obj.Add("encryptionKeyId", null);  //شماره رمز فعال در لیست رمز سرور که با استفاده از امضا درخواست برای نمایش وجود دارد
                obj.Add("symmetricKey", ""); // رمز نامتقارن شده تصادفی ایجاد شده که با استفاده از کلید عمومی سرور رمز شده است
                obj.Add("iv", "");  //مقدار تصادفی ایجاد شده جهت بر هم خزنی داده ها قبل از رمز نامتقارن
                obj.Add("fiscalId", ""); //شماره حافظه مالیاتی
                obj.Add("dataSignature", ""); //امضا داده ها که با استفاده از کلید خصوصی مودی تولید شده است


                string normalJson = NormalJson(obj, headers);
                string signature = SignData(normalJson);

                JObject body = new JObject();
                body.Add("packet", obj);
                body.Add("time", 1);
                body.Add("signature", signature);



                using (var httpClient = new HttpClient())
                {

                    using (var request = new HttpRequestMessage(new HttpMethod("POST"), baseUrl + "sync/GET_SERVICE_STUFF_LIST"))
                    {
                        request.Headers.TryAddWithoutValidation("requestTraceId", headers["requestTraceId"]);
                        request.Headers.TryAddWithoutValidation("timestamp", headers["timestamp"]);

                        // Add body to request
                        request.Content = new StringContent(body.ToString(), Encoding.UTF8, "application/json");
                        request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");


                        var taskResponse = await httpClient.SendAsync(request);
                        string responseBody = await taskResponse.Content.ReadAsStringAsync();
                        // Handle the response
                        if (taskResponse.StatusCode != System.Net.HttpStatusCode.OK)
                        {
                            return new TaxCollectorGetServiceStuffListResponseModel() { erorr = "ارتباط شبکه ای با سرور سامانه مودیان برقرار نگردید . کد وضیعت " + ((int)taskResponse.StatusCode).ToString() + taskResponse.StatusCode.ToString() + Environment.NewLine + responseBody, success = false };

                        }
                        JObject jsnResult = JsonConvert.DeserializeObject<JObject>(responseBody);
                        if (jsnResult["result"] != null)
                        {
                            List<ServiceStuffModel> serviceStuffs = new List<ServiceStuffModel>();
                            // Each element of result.data.result must be a JSON object with
                            // numeric itemId and tax; a missing or non-numeric field throws and
                            // fails the whole list rather than skipping that item.
                            foreach (JObject item in jsnResult["result"]["data"]["result"])
                            {
                                serviceStuffs.Add(new ServiceStuffModel()
                                {
                                    itemId = item["itemId"].Value<long>(),
                                    tax = item["tax"].Value<double>(),
                                });
                            }
                            return new TaxCollectorGetServiceStuffListResponseModel()
                            {
                                erorr = "",
                                success = true,
                                result = serviceStuffs
                            };
                        }
                        else
                        {
                            return new TaxCollectorGetServiceStuffListResponseModel() { erorr = erorrsParse(jsnResult), success = false, };
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                return new TaxCollectorGetServiceStuffListResponseModel() { erorr = ex.Message, success = false };
            }
        }

        /// <summary>
        /// Looks up taxpayer details for any economic code, not only the caller's own. It sends no
        /// Authorization header, yet signs the packet with the caller's private key and puts
        /// userName in fiscalId.
        /// </summary>
        public async Task<TaxCollectorGetEconomicCodeInformationResponseModel> GET_ECONOMIC_CODE_INFORMATION(string economicCode)
        {
            //اطلاعات مالیاتی را می دهد که از روی
            //شماره اقتصادی مودی یا اشخاص حقیجی یا حقوقی دیگه
            try
            {
                Dictionary<string, string> headers = new Dictionary<string, string>();
                headers.Add("requestTraceId", Guid.NewGuid().ToString());
                headers.Add("timestamp", DateTime.Now.ToFileTime().ToString());

                JObject obj = new JObject();
                obj.Add("uid", null);
                obj.Add("packetType", "GET_ECONOMIC_CODE_INFORMATION");
                obj.Add("retry", false);
                JObject data = new JObject();
                data.Add("economicCode", economicCode);
                obj.Add("data", data);
                obj.Add("encryptionKeyId", null);  //شماره رمز فعال در لیست رمز سرور که با استفاده از امضا درخواست برای نمایش وجود دارد
                obj.Add("symmetricKey", ""); // رمز نامتقارن شده تصادفی ایجاد شده که با استفاده از کلید عمومی سرور رمز شده است
                obj.Add("iv", "");  //مقدار تصادفی ایجاد شده جهت بر هم خزنی داده ها قبل از رمز نامتقارن
                // Unlike most plain queries, which leave fiscalId empty, this one fills it with
                // userName, so the value is part of the signed string.
                obj.Add("fiscalId", userName); //شماره حافظه مالیاتی
                obj.Add("dataSignature", ""); //امضا داده ها که با استفاده از کلید خصوصی مودی تولید شده است


                string normalJson = NormalJson(obj, headers);
                string signature = SignData(normalJson);

                JObject body = new JObject();
                body.Add("packet", obj);
                body.Add("time", 1);
                body.Add("signature", signature);



                using (var httpClient = new HttpClient())
                {

                    using (var request = new HttpRequestMessage(new HttpMethod("POST"), baseUrl + "sync/GET_ECONOMIC_CODE_INFORMATION"))
                    {
                        request.Headers.TryAddWithoutValidation("requestTraceId", headers["requestTraceId"]);
                        request.Headers.TryAddWithoutValidation("timestamp", headers["timestamp"]);

                        // Add body to request
                        request.Content = new StringContent(body.ToString(), Encoding.UTF8, "application/json");
                        request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");


                        var taskResponse = await httpClient.SendAsync(request);
                        string responseBody = await taskResponse.Content.ReadAsStringAsync();
                        // Handle the response
                        if (taskResponse.StatusCode != System.Net.HttpStatusCode.OK)
                        {
                            return new TaxCollectorGetEconomicCodeInformationResponseModel() { erorr = "ارتباط شبکه ای با سرور سامانه مودیان برقرار نگردید . کد وضیعت " + ((int)taskResponse.StatusCode).ToString() + taskResponse.StatusCode.ToString() + Environment.NewLine + responseBody, success = false };

                        }
                        JObject jsnResult = JsonConvert.DeserializeObject<JObject>(responseBody);
                        if (jsnResult["result"] != null)
                        {
                            // All five fields are read as strings from result.data; each is
                            // required to be present, since a missing key makes Value throw and
                            // the catch reports failure.
                            var taxpayerStatus = jsnResult["result"]["data"]["taxpayerStatus"].Value<string>();

                            var addressTaxpayer = jsnResult["result"]["data"]["addressTaxpayer"].Value<string>();

                            var nameTrade = jsnResult["result"]["data"]["nameTrade"].Value<string>();

                            var postalcodeTaxpayer = jsnResult["result"]["data"]["postalcodeTaxpayer"].Value<string>();
                            var taxpayerType = jsnResult["result"]["data"]["taxpayerType"].Value<string>();


                            return new TaxCollectorGetEconomicCodeInformationResponseModel()
                            {
                                erorr = "",
                                success = true,
                                taxpayerStatus = taxpayerStatus,
                                addressTaxpayer = addressTaxpayer,
                                nameTrade = nameTrade,
                                postalcodeTaxpayer = postalcodeTaxpayer,
                                taxpayerType = taxpayerType,

                            };
                        }
                        else
                        {
                            return new TaxCollectorGetEconomicCodeInformationResponseModel() { erorr = erorrsParse(jsnResult), success = false, };
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                return new TaxCollectorGetEconomicCodeInformationResponseModel() { erorr = ex.Message, success = false };
            }
        }

        /// <summary>
        /// Looks up invoice states by pairs of fiscal id and uid, needs a token, and hands the
        /// reply to parseInQuiryResult. An empty list still sends a request, with an empty data
        /// array.
        /// </summary>
        public async Task<TaxCollectorINQUIRYResponseModel> INQUIRY_BY_UID(string token, List<TaxCollectorUIDModel> uIds)
        {
            //اطاعاات صورتحساب را با استفاده  UID را بر می گرداند 
            try
            {

                using (var httpClient = new HttpClient())
                {

                    // Set up the request
                    using (var request = new HttpRequestMessage(new HttpMethod("POST"), baseUrl + "sync/INQUIRY_BY_UID"))
                    {

                        string timeSpan = DateTime.Now.ToFileTime().ToString();
                        Dictionary<string, string> headers = new Dictionary<string, string>();
                        headers.Add("requestTraceId", timeSpan);
                        headers.Add("timestamp", timeSpan);
                        headers.Add("Authorization", token);
                        request.Headers.TryAddWithoutValidation("requestTraceId", headers["requestTraceId"]);
                        request.Headers.TryAddWithoutValidation("timestamp", headers["timestamp"]);
                        request.Headers.TryAddWithoutValidation("Authorization", "Bearer "+token);


                        JObject obj = new JObject();
                        obj.Add("uid", null);
                        obj.Add("packetType", "INQUIRY_BY_UID");
                        obj.Add("retry", false);
                        // Each pair becomes a small object with exactly fiscalId and uid keys, so
                        // the data array mirrors the input list in order.
                        List<JObject> uidObjects = new List<JObject>();
                        foreach (var uid in uIds)
                        {
                            JObject uidObject = new JObject();
                            uidObject.Add("fiscalId", uid.fiscalId);
                            uidObject.Add("uid", uid.uid);
                            uidObjects.Add(uidObject);
                        }
                        // JToken.FromObject turns the list of JObjects into a JSON array, which
                        // NormalJson then flattens into indexed keys before signing.
                        obj.Add("data", JToken.FromObject(uidObjects));
                        obj.Add("encryptionKeyId", null);
                        obj.Add("symmetricKey", "");
                        obj.Add("iv", "");
                        obj.Add("fiscalId", "");
                        obj.Add("dataSignature", "");

                        string normalJson = NormalJson(obj, headers);
                        string signature = SignData(normalJson);

                        JObject body = new JObject();
                        body.Add("packet", obj);
                        body.Add("time", 1);
                        body.Add("signature", signature);

                        // Add body to request
                        request.Content = new StringContent(body.ToString(), Encoding.UTF8, "application/json");
                        request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");


                        var taskResponse = await httpClient.SendAsync(request);
                        string responseBody = await taskResponse.Content.ReadAsStringAsync();
                        // Handle the response

                        if (taskResponse.StatusCode != System.Net.HttpStatusCode.OK)
                        {
                            return new TaxCollectorINQUIRYResponseModel() { erorr = "ارتباط شبکه ای با سرور سامانه مودیان برقرار نگردید . کد وضیعت " + ((int)taskResponse.StatusCode).ToString() + taskResponse.StatusCode.ToString() + Environment.NewLine + responseBody, success = false };

                        }
                        JObject jsnResult = JsonConvert.DeserializeObject<JObject>(responseBody);
                        if (jsnResult["result"] != null)
                        {
                            // Success here only means the reply had a result key; individual
                            // invoices may still carry errors, which parseInQuiryResult places in
                            // each model's erorrs list.
                            return new TaxCollectorINQUIRYResponseModel()
                            {
                                erorr = "",
                                success = true,
                                result = parseInQuiryResult(jsnResult)
                            };
                        }
                        else
                        {
                            return new TaxCollectorINQUIRYResponseModel() { erorr = erorrsParse(jsnResult), success = false };
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                return new TaxCollectorINQUIRYResponseModel() { erorr = ex.Message, success = false };
            }
        }

        /// <summary>
        /// Looks up invoices by the reference numbers that the enqueue methods return. It needs a
        /// token and puts the whole array under data.referenceNumber.
        /// </summary>
        public async Task<TaxCollectorINQUIRYResponseModel> INQUIRY_BY_REFERENCE_NUMBER(string token, string[] referenceNumbers)
        {
            try
            {

                using (var httpClient = new HttpClient())
                {

                    // Set up the request
                    using (var request = new HttpRequestMessage(new HttpMethod("POST"), baseUrl + "sync/INQUIRY_BY_REFERENCE_NUMBER"))
                    {

                        string timeSpan = DateTime.Now.ToFileTime().ToString();
                        Dictionary<string, string> headers = new Dictionary<string, string>();
                        headers.Add("requestTraceId", timeSpan);
                        headers.Add("timestamp", timeSpan);
                        headers.Add("Authorization", token);
                        request.Headers.TryAddWithoutValidation("requestTraceId", headers["requestTraceId"]);
                        request.Headers.TryAddWithoutValidation("timestamp", headers["timestamp"]);
                        request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + token);


                        JObject obj = new JObject();
                        obj.Add("uid", null);
                        obj.Add("packetType", "INQUIRY_BY_REFERENCE_NUMBER");
                        obj.Add("retry", false);
                        JObject referenceNumber = new JObject();
                        // The array is stored under the singular key referenceNumber, so one
                        // request can carry any number of reference numbers.
                        referenceNumber.Add("referenceNumber", JToken.FromObject(referenceNumbers));
                        obj.Add("data", referenceNumber);
                        obj.Add("encryptionKeyId", null);
                        obj.Add("symmetricKey", "");
                        obj.Add("iv", "");
                        obj.Add("fiscalId", "");
                        obj.Add("dataSignature", "");

                        string normalJson = NormalJson(obj, headers);
                        string signature = SignData(normalJson);

                        JObject body = new JObject();
                        body.Add("packet", obj);
                        body.Add("time", 1);
                        body.Add("signature", signature);

                        // Add body to request
                        request.Content = new StringContent(body.ToString(), Encoding.UTF8, "application/json");
                        request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");


                        var taskResponse = await httpClient.SendAsync(request);
                        string responseBody = await taskResponse.Content.ReadAsStringAsync();
                        // Handle the response

                        if (taskResponse.StatusCode != System.Net.HttpStatusCode.OK)
                        {
                            return new TaxCollectorINQUIRYResponseModel() { erorr = "ارتباط شبکه ای با سرور سامانه مودیان برقرار نگردید . کد وضیعت " + ((int)taskResponse.StatusCode).ToString() + taskResponse.StatusCode.ToString() + Environment.NewLine + responseBody, success = false };

                        }
                        JObject jsnResult = JsonConvert.DeserializeObject<JObject>(responseBody);
                        if (jsnResult["result"] != null)
                        {
                            return new TaxCollectorINQUIRYResponseModel()
                            {
                                erorr = "",
                                success = true,
                                result = parseInQuiryResult(jsnResult)
                            };
                        }
                        else
                        {
                            return new TaxCollectorINQUIRYResponseModel() { erorr = erorrsParse(jsnResult), success = false };
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                return new TaxCollectorINQUIRYResponseModel() { erorr = ex.Message, success = false };
            }
        }

        /// <summary>
        /// Looks up invoices by a single time value passed through as an unchecked string; its
        /// format is left entirely to the caller and the server.
        /// </summary>
        public async Task<TaxCollectorINQUIRYResponseModel> INQUIRY_BY_TIME(string token, string inTime)
        {
            try
            {

                using (var httpClient = new HttpClient())
                {

                    // Set up the request
                    using (var request = new HttpRequestMessage(new HttpMethod("POST"), baseUrl + "sync/INQUIRY_BY_TIME"))
                    {

                        string timeSpan = DateTime.Now.ToFileTime().ToString();
                        Dictionary<string, string> headers = new Dictionary<string, string>();
                        headers.Add("requestTraceId", timeSpan);
                        headers.Add("timestamp", timeSpan);
                        headers.Add("Authorization", token);
                        request.Headers.TryAddWithoutValidation("requestTraceId", headers["requestTraceId"]);
                        request.Headers.TryAddWithoutValidation("timestamp", headers["timestamp"]);
                        request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + token);


                        JObject obj = new JObject();
                        obj.Add("uid", null);
                        obj.Add("packetType", "INQUIRY_BY_TIME");
                        obj.Add("retry", false);
                        JObject time = new JObject();
                        // The caller's time sits in data.time, separate from the body-level time
                        // field, which is always 1.
                        time.Add("time", inTime);
                        obj.Add("data", time);
                        obj.Add("encryptionKeyId", null);
                        obj.Add("symmetricKey", "");
                        obj.Add("iv", "");
                        obj.Add("fiscalId", "");
                        obj.Add("dataSignature", "");

                        string normalJson = NormalJson(obj, headers);
                        string signature = SignData(normalJson);

                        JObject body = new JObject();
                        body.Add("packet", obj);
                        body.Add("time", 1);
                        body.Add("signature", signature);

                        // Add body to request
                        request.Content = new StringContent(body.ToString(), Encoding.UTF8, "application/json");
                        request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");


                        var taskResponse = await httpClient.SendAsync(request);
                        string responseBody = await taskResponse.Content.ReadAsStringAsync();
                        // Handle the response

                        if (taskResponse.StatusCode != System.Net.HttpStatusCode.OK)
                        {
                            return new TaxCollectorINQUIRYResponseModel() { erorr = "ارتباط شبکه ای با سرور سامانه مودیان برقرار نگردید . کد وضیعت " + ((int)taskResponse.StatusCode).ToString() + taskResponse.StatusCode.ToString() + Environment.NewLine + responseBody, success = false };

                        }
                        JObject jsnResult = JsonConvert.DeserializeObject<JObject>(responseBody);
                        if (jsnResult["result"] != null)
                        {
                            return new TaxCollectorINQUIRYResponseModel()
                            {
                                erorr = "",
                                success = true,
                                result = parseInQuiryResult(jsnResult)
                            };
                        }
                        else
                        {
                            return new TaxCollectorINQUIRYResponseModel() { erorr = erorrsParse(jsnResult), success = false };
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                return new TaxCollectorINQUIRYResponseModel() { erorr = ex.Message, success = false };
            }
        }

        /// <summary>
        /// Looks up invoices between two caller-supplied date strings. Neither their format nor
        /// their order is checked here; the server alone judges them.
        /// </summary>
        public async Task<TaxCollectorINQUIRYResponseModel> INQUIRY_BY_TIME_RANGE(string token, string startDate, string endDate)
        {
            try
            {

                using (var httpClient = new HttpClient())
                {

                    // Set up the request
                    using (var request = new HttpRequestMessage(new HttpMethod("POST"), baseUrl + "sync/INQUIRY_BY_TIME_RANGE"))
                    {

                        string timeSpan = DateTime.Now.ToFileTime().ToString();
                        Dictionary<string, string> headers = new Dictionary<string, string>();
                        headers.Add("requestTraceId", timeSpan);
                        headers.Add("timestamp", timeSpan);
                        headers.Add("Authorization", token);
                        request.Headers.TryAddWithoutValidation("requestTraceId", headers["requestTraceId"]);
                        request.Headers.TryAddWithoutValidation("timestamp", headers["timestamp"]);
                        request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + token);


                        JObject obj = new JObject();
                        obj.Add("uid", null);
                        obj.Add("packetType", "INQUIRY_BY_TIME_RANGE");
                        obj.Add("retry", false);
                        JObject time = new JObject();
                        // Both bounds are strings inside data, so they are signed exactly as
                        // given.
                        time.Add("startDate", startDate);
                        time.Add("endDate", endDate);
                        obj.Add("data", time);
                        obj.Add("encryptionKeyId", null);
                        obj.Add("symmetricKey", "");
                        obj.Add("iv", "");
                        obj.Add("fiscalId", "");
                        obj.Add("dataSignature", "");

                        string normalJson = NormalJson(obj, headers);
                        string signature = SignData(normalJson);

                        JObject body = new JObject();
                        body.Add("packet", obj);
                        body.Add("time", 1);
                        body.Add("signature", signature);

                        // Add body to request
                        request.Content = new StringContent(body.ToString(), Encoding.UTF8, "application/json");
                        request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");


                        var taskResponse = await httpClient.SendAsync(request);
                        string responseBody = await taskResponse.Content.ReadAsStringAsync();
                        // Handle the response

                        if (taskResponse.StatusCode != System.Net.HttpStatusCode.OK)
                        {
                            return new TaxCollectorINQUIRYResponseModel() { erorr = "ارتباط شبکه ای با سرور سامانه مودیان برقرار نگردید . کد وضیعت " + ((int)taskResponse.StatusCode).ToString() + taskResponse.StatusCode.ToString() + Environment.NewLine + responseBody, success = false };

                        }
                        JObject jsnResult = JsonConvert.DeserializeObject<JObject>(responseBody);
                        if (jsnResult["result"] != null)
                        {
                            return new TaxCollectorINQUIRYResponseModel()
                            {
                                erorr = "",
                                success = true,
                                result = parseInQuiryResult(jsnResult)
                            };
                        }
                        else
                        {
                            return new TaxCollectorINQUIRYResponseModel() { erorr = erorrsParse(jsnResult), success = false };
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                return new TaxCollectorINQUIRYResponseModel() { erorr = ex.Message, success = false };
            }
        }

        /// <summary>
        /// Converts result.data from an inquiry reply into one model per array element, keeping the
        /// server's order. An element's data is either an array, read as a single error, or an
        /// object holding a reference id, a tax result and error and warning lists. Malformed inner
        /// fields are swallowed so one odd entry does not stop the rest.
        /// </summary>
        List<TaxCollectorINQUIRYModel> parseInQuiryResult(JToken jsnResult)
        {
            List<TaxCollectorINQUIRYModel> inquiries = new List<TaxCollectorINQUIRYModel>();
            // Each element is cast to JObject; a non-object element throws InvalidCastException,
            // which the calling method's catch turns into a failed response.
            foreach (JObject jsnResultItem in jsnResult["result"]["data"])
            {

                JToken data = null;
                // Only a missing data key leaves data as null; an explicit JSON null yields a
                // null-valued JValue, which falls through to the object branch below, where every
                // lookup throws, is caught, and leaves the defaults.
                if (jsnResultItem["data"] != null)
                    data = jsnResultItem["data"];

                List<TaxCollectorINQUIRYDataModel> erorrs = new List<TaxCollectorINQUIRYDataModel>();
                List<TaxCollectorINQUIRYDataModel> warnings = new List<TaxCollectorINQUIRYDataModel>();
                string confirmationReferenceId = "";
                string taxResult = "";
                // With no data the entry keeps an empty reference id, an empty tax result and
                // empty error and warning lists.
                if (data == null)
                {

                }
                else if (data.GetType() == typeof(JArray))
                {
                    // For an array, only its first element is examined; an empty array makes
                    // data[0] throw in each inner try, so msg stays empty and no error is
                    // recorded.
                    try
                    {
                        string msg = "";
                        string code = "";
                        try
                        {
                            if (data[0]["msg"] != null)
                                msg = data[0]["msg"].Value<string>();
                        }
                        catch
                        {

                        }
                        try
                        {
                            // Checked after msg, so when both msg and message are present the
                            // message text wins.
                            if (data[0]["message"] != null)
                                msg = data[0]["message"].Value<string>();
                        }
                        catch
                        {

                        }
                        try
                        {
                            if (data[0]["code"] != null)
                                code = data[0]["code"].Value<string>();
                        }
                        catch
                        {

                        }
                        // An error is only recorded when some message text was found; a code with
                        // no message is dropped in this branch.
                        if (!string.IsNullOrEmpty(msg))
                        {
                            erorrs.Add(new TaxCollectorINQUIRYDataModel()
                            {
                                msg = msg,
                                code = code,
                            });
                        }
                    }
                    catch
                    {

                    }
                }
                else
                {
                    try
                    {
                        // Each field gets its own try, so a missing confirmationReferenceId does
                        // not prevent reading taxResult or the error and warning lists.
                        confirmationReferenceId = data["confirmationReferenceId"].Value<string>();
                    }
                    catch { }

                    try
                    {
                        taxResult = data["taxResult"].Value<string>();
                    }
                    catch { }

                    try
                    {
                        // Each element of data.error becomes one entry even when it has neither
                        // message nor code, so the count of erorrs always matches the server's
                        // array length.
                        if (data["error"] != null)
                            foreach (var erorItem in data["error"])
                            {
                                TaxCollectorINQUIRYDataModel erorr = new TaxCollectorINQUIRYDataModel();
                                try
                                {
                                    if (erorItem["msg"] != null)
                                        erorr.msg = erorItem["msg"].Value<string>();
                                }
                                catch
                                {

                                }
                                try
                                {
                                    if (erorItem["message"] != null)
                                        erorr.msg = erorItem["message"].Value<string>();
                                }
                                catch
                                {

                                }
                                try
                                {
                                    if (erorItem["code"] != null)
                                        erorr.code = erorItem["code"].Value<string>();
                                }
                                catch
                                {

                                }
                                // As in the array branch, message overrides msg when both appear,
                                // but here entries are added without requiring a non-empty
                                // message.
                                erorrs.Add(erorr);
                            }
                    }
                    catch
                    {

                    }

                    try
                    {
                        // Warnings are read the same way as errors but kept apart, so callers can
                        // tell blocking errors from advisory ones.
                        if (data["warning"] != null)
                            foreach (var warningItem in data["warning"])
                            {
                                TaxCollectorINQUIRYDataModel warning = new TaxCollectorINQUIRYDataModel();
                                try
                                {
                                    if (warningItem["msg"] != null)
                                        warning.msg = warningItem["msg"].Value<string>();
                                }
                                catch
                                {

                                }
                                try
                                {
                                    if (warningItem["message"] != null)
                                        warning.msg = warningItem["message"].Value<string>();
                                }
                                catch
                                {

                                }
                                try
                                {
                                    if (warningItem["code"] != null)
                                        warning.code = warningItem["code"].Value<string>();
                                }
                                catch
                                {

                                }
                                warnings.Add(warning);
                            }
                    }
                    catch
                    {

                    }
                }



                // These five envelope fields are read outside any try, so a missing or unreadable
                // one throws out of this method and fails the whole inquiry call.
                inquiries.Add(new TaxCollectorINQUIRYModel()
                {
                    confirmationReferenceId = confirmationReferenceId,
                    taxResult = taxResult,
                    erorrs = erorrs,
                    warnings = warnings,

                    status = jsnResultItem["status"].Value<string>(),
                    fiscalId = jsnResultItem["fiscalId"].Value<string>(),
                    packetType = jsnResultItem["packetType"].Value<string>(),
                    referenceNumber = jsnResultItem["referenceNumber"].Value<string>(),
                    uid = jsnResultItem["uid"].Value<string>(),
                });
            }
            return inquiries;
        }

        /// <summary>
        /// Sends one invoice to the asynchronous enqueue endpoint. The serialized invoice is XORed
        /// with a fresh 32-byte AES key, then AES-GCM encrypted with that key and a fresh IV, while
        /// the key itself is RSA-encrypted with the server's public key. The invoice is signed
        /// apart from the request, so the packet carries both a dataSignature and an outer
        /// signature. Success returns the server's referenceNumber for later inquiry.
        /// </summary>
        public async Task<TaxCollectorENQUEUEResponseModel> ENQUEUE(string token, string serverPublicKey,
            string encryptionKeyId, string packetType, string uid, TaxCollectorInvoiceModel invoice)
        {
            try
            {

                // The serialized JSON is what gets encrypted and sent, so any formatting change
                // made to it changes the payload the server decrypts.
                string s = JsonConvert.SerializeObject(invoice);
                // This removes a ".0" that sits just before a comma and the next key's quote, so
                // "a":12.0,"b" becomes "a":12,"b"; a ".0" before a closing brace, such as 12.0},
                // is left unchanged.
                s = s.Replace(".0,\"", ",\"");
                byte[] invoiceJsonByte = System.Text.Encoding.UTF8.GetBytes(s);
                // The data signature is computed over NormalJson of the invoice object itself, not
                // over the string s above, so the ".0" rewrite does not affect what is signed.
                string normalv = NormalJson(invoice, null);
                string dataSignature = SignData(normalv);

                // A new key and IV are made for every call, so two sends of the same invoice
                // produce different ciphertexts.
                byte[] symmetricKey = GenerateAesSecretKey();
                byte[] iv = GenerateIv();

                // BitConverter gives dash-separated uppercase hex; removing dashes leaves 64 hex
                // characters for the 32-byte key, and those characters, not the raw bytes, are
                // what RSA encrypts.
                var stringToBeEncrypted = BitConverter.ToString(symmetricKey).Replace("-", "");
                // If the public key cannot be parsed or the encryption fails, EncryptData returns
                // the literal text "error", which is placed in the packet's symmetricKey field as
                // is.
                string rsaEncryptSymmetricKey = EncryptData(
                    stringToBeEncrypted,
                    serverPublicKey
                );
                // The XOR output is as long as the longer input, so an invoice JSON shorter than
                // 32 bytes still yields 32 bytes before AES-GCM adds its 16-byte tag.
                string encrytedData = AesEncrypt(Xor(invoiceJsonByte,symmetricKey), symmetricKey, iv);



                // Trace id and timestamp share one file-time string, and the headers dictionary
                // keeps the raw token so it is included in the signed string.
                string timeSpan = DateTime.Now.ToFileTime().ToString();
                Dictionary<string, string> headers = new Dictionary<string, string>();
                headers.Add("requestTraceId", timeSpan);
                headers.Add("timestamp", timeSpan);
                headers.Add("Authorization", token);

                JObject obj = new JObject();
                // The caller supplies uid and packetType, so this method can send any packet type
                // the server accepts for the enqueue endpoint.
                obj.Add("uid", uid);
                obj.Add("packetType", packetType);
                obj.Add("retry", false);
                obj.Add("data", encrytedData);
                obj.Add("encryptionKeyId", encryptionKeyId);  //شماره رمز فعال در لیست رمز سرور که با استفاده از امضا درخواست برای نمایش وجود دارد
                obj.Add("symmetricKey", rsaEncryptSymmetricKey); // رمز نامتقارن شده تصادفی ایجاد شده که با استفاده از کلید عمومی سرور رمز شده است
                // The IV travels as 32 uppercase hex characters, matching how the key was
                // hex-encoded before RSA encryption.
                obj.Add("iv", BitConverter.ToString(iv).Replace("-", ""));  //مقدار تصادفی ایجاد شده جهت بر هم خزنی داده ها قبل از رمز نامتقارن
                obj.Add("fiscalId", userName); //شماره حافظه مالیاتی
                obj.Add("dataSignature", dataSignature); //امضا داده ها که با استفاده از کلید خصوصی مودی تولید شده است

                // The signed structure wraps the packet under a single "packet" key, while the
                // body below sends it inside a "packets" array.
                JObject packet = new JObject();
                packet.Add("packet", obj);

                


                // The flattened string covers the packet fields, the data signature and the three
                // header values, so changing any of them after this point would break the
                // signature.
                string normalJson = NormalJson(packet, headers);
                string signature = SignData(normalJson);



                // Set up the body
                JObject body = new JObject();
                // The body holds a one-element array, the same shape ENQUEUE_Multiple_Invoice
                // produces for many invoices.
                body.Add("packets", JToken.FromObject(new JToken[] { obj }));
                // signatureKeyId is always sent as null, and time as the constant 1.
                body.Add("signatureKeyId", null);
                body.Add("signature", signature);
                body.Add("time", 1);

                using (var httpClient = new HttpClient())
                {

                    // Set up the request
                    using (var request = new HttpRequestMessage(new HttpMethod("POST"), baseUrl + "async/normal-enqueue"))
                    {

                        request.Headers.TryAddWithoutValidation("requestTraceId", headers["requestTraceId"]);
                        request.Headers.TryAddWithoutValidation("timestamp", headers["timestamp"]);
                        request.Headers.TryAddWithoutValidation("Authorization", "Bearer "+token);

                        // Add body to request
                        request.Content = new StringContent(body.ToString(), Encoding.UTF8, "application/json");
                        request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");


                        var taskResponse = await httpClient.SendAsync(request);
                        string responseBody = await taskResponse.Content.ReadAsStringAsync();
                        // Handle the response
                        if (taskResponse.StatusCode != System.Net.HttpStatusCode.OK)
                        {
                            return new TaxCollectorENQUEUEResponseModel() { erorr = "ارتباط شبکه ای با سرور سامانه مودیان برقرار نگردید . کد وضیعت " + ((int)taskResponse.StatusCode).ToString() + taskResponse.StatusCode.ToString() + Environment.NewLine + responseBody, success = false };

                        }
                        JObject jsnResult = JsonConvert.DeserializeObject<JObject>(responseBody);
                        if (jsnResult["result"] != null)
                        {
                   
                            // Only the first result element is read; an empty result array makes
                            // the index throw, and the catch reports the exception message.
                            var firstResult = jsnResult["result"][0];

                            // A null or absent errorCode marks the packet as accepted; a numeric
                            // code switches to the errorDetail text instead.
                            if (firstResult["errorCode"].Value<int?>() == null)
                            {
                                var referenceNumber = firstResult["referenceNumber"].Value<string>();

                                return new TaxCollectorENQUEUEResponseModel()
                                {
                                    erorr = "",
                                    success = true,
                                    referenceNumber = referenceNumber
                                };
                            }
                            else
                            { 
                                // The server's own errorDetail text is returned unchanged here,
                                // without going through erorrsParse.
                                return new TaxCollectorENQUEUEResponseModel() { erorr = firstResult["errorDetail"].Value<string>(), success = false, };
                            }
                        }
                        else
                        {
                            return new TaxCollectorENQUEUEResponseModel() { erorr = erorrsParse(jsnResult), success = false };
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                return new TaxCollectorENQUEUEResponseModel() { erorr = ex.Message, success = false, };
            }
        }

        /// <summary>
        /// Sends several invoices in one request, each with its own uid, AES key, IV and data
        /// signature, sharing one token, public key, key id and packet type. It returns one model
        /// per server result item, each carrying the uid from that item. Transport failures and
        /// exceptions return a one-element list, so callers cannot assume the list length matches
        /// the invoice count.
        /// </summary>
        public async Task<List<TaxCollectorENQUEUEResponseModel>> ENQUEUE_Multiple_Invoice(string token, string serverPublicKey,
            string encryptionKeyId, string packetType,List<TaxCollectorComplexInvoiceModel> invoices)
        {
            try
            {
                // One trace id and timestamp cover the whole batch, because one signature covers
                // all packets together.
                string timeSpan = DateTime.Now.ToFileTime().ToString();
                Dictionary<string, string> headers = new Dictionary<string, string>();
                headers.Add("requestTraceId", timeSpan);
                headers.Add("timestamp", timeSpan);
                headers.Add("Authorization", token);

                // Two parallel arrays are kept: packets holds each object wrapped under "packet"
                // for signing, and objects holds the bare packets for the body; both use the same
                // index i.
                JToken[] packets = new JToken[invoices.Count];
                JToken[] objects = new JToken[invoices.Count];


                int i = 0;

                // The per-invoice steps repeat ENQUEUE exactly, including the ".0" rewrite and
                // signing the invoice object rather than the rewritten string.
                foreach (var invoiceItem in invoices)
                {
                    string s = JsonConvert.SerializeObject(invoiceItem.invoice);
                    s = s.Replace(".0,\"", ",\"");
                    byte[] invoiceJsonByte = System.Text.Encoding.UTF8.GetBytes(s);
                    string normalv = NormalJson(invoiceItem.invoice, null);
                    string dataSignature = SignData(normalv);

                 



                    // A fresh key and IV per invoice means every packet in the batch is encrypted
                    // independently, and each has its own RSA-wrapped key.
                    byte[] symmetricKey = GenerateAesSecretKey();
                    byte[] iv = GenerateIv();

                    var stringToBeEncrypted = BitConverter.ToString(symmetricKey).Replace("-", "");
                    string rsaEncryptSymmetricKey = EncryptData(
                        stringToBeEncrypted,
                        serverPublicKey
                    );

                    string encrytedData = AesEncrypt(Xor(invoiceJsonByte, symmetricKey), symmetricKey, iv);


                    JObject obj = new JObject();
                    obj.Add("uid", invoiceItem.uid);
                    obj.Add("packetType", packetType);
                    obj.Add("retry", false);
                    obj.Add("data", encrytedData);
                    obj.Add("encryptionKeyId", encryptionKeyId);  //شماره رمز فعال در لیست رمز سرور که با استفاده از امضا درخواست برای نمایش وجود دارد
                    obj.Add("symmetricKey", rsaEncryptSymmetricKey); // رمز نامتقارن شده تصادفی ایجاد شده که با استفاده از کلید عمومی سرور رمز شده است
                    obj.Add("iv", BitConverter.ToString(iv).Replace("-", ""));  //مقدار تصادفی ایجاد شده جهت بر هم خزنی داده ها قبل از رمز نامتقارن
                    obj.Add("fiscalId", userName); //شماره حافظه مالیاتی
                    obj.Add("dataSignature", dataSignature); //امضا داده ها که با استفاده از کلید خصوصی مودی تولید شده است

                    // The same JObject instance goes into both arrays, so the signed content and
                    // the sent content come from one object.
                    objects[i] = obj;

                    JObject packet = new JObject();
                    packet.Add("packet", obj);


                    packets[i] = packet;

                    i++;
                }

                

                // NormalJson sees a List and wraps it in PacketsWrapper, so the signed string is
                // built from a top-level packets key holding every wrapped packet, plus the three
                // header keys.
                string normalJson = NormalJson(packets.ToList(), headers);
                string signature = SignData(normalJson);



                // Set up the body
                JObject body = new JObject();
                // The body sends the bare packets in the same order as the input invoices.
                body.Add("packets", JToken.FromObject(objects));
                body.Add("signatureKeyId", null);
                body.Add("signature", signature);
                body.Add("time", 1);

                using (var httpClient = new HttpClient())
                {

                    // Set up the request
                    using (var request = new HttpRequestMessage(new HttpMethod("POST"), baseUrl + "async/normal-enqueue"))
                    {

                        request.Headers.TryAddWithoutValidation("requestTraceId", headers["requestTraceId"]);
                        request.Headers.TryAddWithoutValidation("timestamp", headers["timestamp"]);
                        request.Headers.TryAddWithoutValidation("Authorization", "Bearer " + token);

                        // Add body to request
                        request.Content = new StringContent(body.ToString(), Encoding.UTF8, "application/json");
                        request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/json");


                        var taskResponse = await httpClient.SendAsync(request);
                        string responseBody = await taskResponse.Content.ReadAsStringAsync();
                        // Handle the response
                        if (taskResponse.StatusCode != System.Net.HttpStatusCode.OK)
                        {
                            // A transport-level failure yields one failed entry with no uid, so
                            // callers cannot tell which invoices were affected.
                            return new List<TaxCollectorENQUEUEResponseModel>() { new TaxCollectorENQUEUEResponseModel { erorr = "ارتباط شبکه ای با سرور سامانه مودیان برقرار نگردید . کد وضیعت " + ((int)taskResponse.StatusCode).ToString() + taskResponse.StatusCode.ToString() + Environment.NewLine + responseBody, success = false } };

                        }
                        JObject jsnResult = JsonConvert.DeserializeObject<JObject>(responseBody);
                        List<TaxCollectorENQUEUEResponseModel> methodResult = new List<TaxCollectorENQUEUEResponseModel>();


                        if (jsnResult["result"] != null)
                        {
                            // One model is added per result item, in the server's order, whatever
                            // the number of invoices sent.
                            foreach (var resultItem in jsnResult["result"])
                            {
                       
                                string uid = "";
                                // A missing or unreadable uid leaves it as an empty string, so the
                                // item is still reported.
                                try
                                {
                                    uid = resultItem["uid"].Value<string>();
                                }
                                catch { }
                                // As in ENQUEUE, a null errorCode means accepted; otherwise
                                // errorDetail becomes the message for that uid.
                                if (resultItem["errorCode"].Value<int?>() == null)
                                {
                                    var referenceNumber = resultItem["referenceNumber"].Value<string>();

                                    methodResult.Add(new TaxCollectorENQUEUEResponseModel()
                                    {
                                        erorr = "",
                                        success = true,
                                        referenceNumber = referenceNumber,
                                        uid= uid
                                    });
                                }
                                else
                                {
                                    methodResult.Add(new TaxCollectorENQUEUEResponseModel() { erorr = resultItem["errorDetail"].Value<string>(), success = false, uid = uid, });

                                }
                            }
                        }
                        else
                        {
                            methodResult.Add(new TaxCollectorENQUEUEResponseModel() { erorr = erorrsParse(jsnResult), success = false });

                        }

                        // When the reply has no result key, the list holds the single entry built
                        // from erorrsParse.
                        return methodResult;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception during building, encrypting, signing or sending fails the whole
                // batch with one entry holding the exception message.
                return new List<TaxCollectorENQUEUEResponseModel>() { new TaxCollectorENQUEUEResponseModel() { erorr = ex.Message, success = false } };
            }
        }

        /// <summary>
        /// Encrypts with AES in GCM mode through BouncyCastle and returns Base64 of the ciphertext
        /// followed by the authentication tag. The key length picks the AES variant, so the 32-byte
        /// key from GenerateAesSecretKey gives AES-256.
        /// </summary>
        string AesEncrypt(byte[] payload, byte[] key, byte[] iv)
        {
            var gcm = new Org.BouncyCastle.Crypto.Modes.GcmBlockCipher(new Org.BouncyCastle.Crypto.Engines.AesEngine());
            // The empty array is the associated data, so the tag covers only the ciphertext; the
            // 128 below is the tag length in bits.
            var emptyTag = new byte[0];
            var keyParam = new Org.BouncyCastle.Crypto.Parameters.KeyParameter(key);


            var aeadParams = new Org.BouncyCastle.Crypto.Parameters.AeadParameters(
                keyParam,
                128,
                iv,
                emptyTag);

            gcm.Init(true, aeadParams);

            // GetOutputSize adds the 16-byte tag to the payload length, so a 100-byte payload
            // gives 116 bytes, which Base64 encodes as 156 characters.
            var encrypted = new byte[gcm.GetOutputSize(payload.Length)];
            var len = gcm.ProcessBytes(payload, 0, payload.Length, encrypted, 0);
            // DoFinal writes the remaining ciphertext and appends the tag after the bytes already
            // written by ProcessBytes.
            gcm.DoFinal(encrypted, len);
            // Base64 encode the result
            string encryptedBase64 = Convert.ToBase64String(encrypted);


           
            return encryptedBase64;
        }
        /// <summary>
        /// XORs biggerArray with smallerArray repeated end to end, so the result always has
        /// biggerArray's length. For smaller [1,2] and bigger [10,20,30], scale is ceil(3/2) = 2,
        /// the first pass gives 1^10 = 11 and 2^20 = 22, and the second gives 1^30 = 31, then stops
        /// at index 3, giving [11,22,31].
        /// </summary>
        private byte[] XorBlocks(byte[] smallerArray, byte[] biggerArray)
        {
            byte[] result = new byte[biggerArray.Length];

            // Calculate the scale factor to extend the smaller array
            int scale = (int)Math.Ceiling((double)biggerArray.Length / smallerArray.Length);

            // The outer loop walks whole repeats of the shorter array, and the inner index offset
            // i * smallerArray.Length selects the matching slice of the longer one.
            for (int i = 0; i < scale; i++)
            {
                for (int j = 0; j < smallerArray.Length; j++)
                {
                    // The last repeat is usually partial, so positions past the end of biggerArray
                    // end that pass.
                    if (i * smallerArray.Length + j < biggerArray.Length)
                    {
                        result[i * smallerArray.Length + j] = (byte)(smallerArray[j] ^ biggerArray[i * smallerArray.Length + j]);
                    }
                    else
                    {
                        break;
                    }
                }
            }

            return result;
        }
        /// <summary>
        /// Picks the shorter array as the repeating key, so the argument order does not matter; for
        /// equal lengths the bytes are XORed one to one.
        /// </summary>
        public byte[] Xor(byte[] b1, byte[] b2)
        {
            return b1.Length < b2.Length ? XorBlocks(b1, b2) : XorBlocks(b2, b1);
        }
        /// <summary>
        /// RSA-encrypts the UTF-8 bytes of a string with OAEP and SHA-256 and returns Base64. The
        /// public key is Base64 of a DER SubjectPublicKeyInfo that BouncyCastle parses, after which
        /// modulus and exponent move into a .NET RSACng object. With a 2048-bit key OAEP-SHA256
        /// allows at most 190 bytes of input, so the 64-character hex key fits.
        /// </summary>
        public string EncryptData(string stringToBeEncrypted, string publicKey)
        {
            try
            {
                // Convert Base64-encoded public key to byte array
                byte[] publicKeyBytes = Convert.FromBase64String(publicKey);

                // Load public key
                Org.BouncyCastle.Crypto.Parameters.RsaKeyParameters rsaPublicKey = (Org.BouncyCastle.Crypto.Parameters.RsaKeyParameters)Org.BouncyCastle.Security.PublicKeyFactory.CreateKey(publicKeyBytes);

                // Create RSA parameters
                System.Security.Cryptography.RSAParameters rsaParameters = new System.Security.Cryptography.RSAParameters
                {
                    Modulus = rsaPublicKey.Modulus.ToByteArrayUnsigned(),
                    Exponent = rsaPublicKey.Exponent.ToByteArrayUnsigned()
                };

                // Create RSA cryptographic service provider
                System.Security.Cryptography.RSACng rsaCryptoServiceProvider = new System.Security.Cryptography.RSACng();
                // Only modulus and exponent are copied; ToByteArrayUnsigned drops the sign byte
                // BouncyCastle would otherwise add, and .NET expects the unsigned big-endian form.
                rsaCryptoServiceProvider.ImportParameters(rsaParameters);

                // Encrypt the data
                byte[] encryptedData = rsaCryptoServiceProvider.Encrypt(System.Text.Encoding.UTF8.GetBytes(stringToBeEncrypted), System.Security.Cryptography.RSAEncryptionPadding.OaepSHA256);

                // Convert the encrypted data to Base64 string
                string encryptedBase64 = Convert.ToBase64String(encryptedData);

             

                return encryptedBase64;
            }
            catch
            {
                // Any failure, from bad Base64 to a non-RSA key, is reduced to the literal string
                // "error" rather than an exception, so callers receive a string in every case.
                return "error";
            }
        }
        /// <summary>
        /// Signs the UTF-8 bytes of a string with RSA, SHA-256 and PKCS#1 v1.5 padding, and returns
        /// Base64. The PEM text in privateKey is parsed again on every call, so a malformed key
        /// fails at the first signed request, not in the constructor.
        /// </summary>
        private string SignData(string stringToBeSigned)
        {
            string pk = privateKey;
            var privateKeyReader = new PemReader(new StringReader(pk));
            // The casts require ReadObject to return an RSA private key with CRT parameters; a PEM
            // that yields a key pair or another object type throws InvalidCastException, which the
            // calling method reports as a failure.
            var privateKeyParameters =
                (Org.BouncyCastle.Crypto.AsymmetricKeyParameter)privateKeyReader.ReadObject();
            var rsaKeyParameters =
                (Org.BouncyCastle.Crypto.Parameters.RsaPrivateCrtKeyParameters)privateKeyParameters;
            RSAParameters privateKeyRsaParameters =
                DotNetUtilities.ToRSAParameters(rsaKeyParameters);
            RSACryptoServiceProvider rsaCsp = new RSACryptoServiceProvider();
            rsaCsp.ImportParameters(privateKeyRsaParameters);

            byte[] dataToSignByte = System.Text.Encoding.UTF8.GetBytes(stringToBeSigned);
            // Signing and hashing happen together, so callers pass the normalized text itself,
            // never a precomputed hash.
            byte[] byteSignedData =
                rsaCsp.SignData(dataToSignByte, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            string signedData = Convert.ToBase64String(byteSignedData);


            return signedData;
        }

        /// <summary>
        /// Turns an object plus optional headers into the canonical string that gets signed.
        /// Everything is merged into one dictionary, flattened through
        /// JsonHelper.DeserializeAndFlatten, then each value is emitted in sorted key order and
        /// joined with '#'. Booleans become lowercase, and null or empty values become "#". Any '#'
        /// inside a value is doubled. For a: "x#y", b: true, c: "" the result is x##y#true##.
        /// </summary>
        string NormalJson(object obj, Dictionary<string, string> header)
        {
            // At least one of the two inputs is required; with both null the method throws before
            // doing any work.
            if (obj == null && header == null)
                throw new System.AccessViolationException();

            Dictionary<string, object> dict = null;
            if (obj != null) {
                // A string argument is parsed first, so JSON text and an already-built object
                // normalize the same way.
                if (obj.GetType() == typeof(string))
                {
                    if (obj.ToString().Trim().StartsWith("["))
                    {
                        // Text beginning with '[' is parsed as a list of dictionaries; any other
                        // text is parsed as a single JSON value.
                        obj = ToList<object>((string)obj);
                    }
                    else
                    {
                        obj = JsonConvert.DeserializeObject<object>((string)obj);
                    }
                }
                // Only a closed List<T> takes this branch, which is how ENQUEUE_Multiple_Invoice's
                // List<JToken> ends up under a top-level "packets" key.
                if (obj.GetType().IsGenericType && obj.GetType().GetGenericTypeDefinition() == typeof(List<>))
                {
                    var packetWrapper = new PacketsWrapper(obj);
                    dict = ToDictionary<object>(packetWrapper);
                }
                else
                { 
                    // Any other object is round-tripped through JSON into a dictionary, so its top
                    // level must serialize as a JSON object.
                    dict = ToDictionary<object>(obj);
                }
            }

            if (dict == null && header != null)
            {
                dict = new Dictionary<string, object>();
                foreach (var hdr in header)
                    dict.Add(hdr.Key,hdr.Value.ToString());
                
            }
            // Headers become top-level keys next to the object's own keys; a header name equal to
            // an existing key makes Add throw ArgumentException.
            if (dict != null && header != null)
                foreach (var hdr in header)
                    dict.Add(hdr.Key, hdr.Value);

            var dictionary = new Dictionary<string, object>();
            string dictJson = JsonConvert.SerializeObject(dict);
            // Flattening happens after the merge, so nested packet fields and header values are
            // ordered together in one key space.
            dictionary = JsonHelper.DeserializeAndFlatten(dictJson);
            StringBuilder builder = new StringBuilder();
            var keySet = new HashSet<string>(dictionary.Keys);
            if (keySet != null && keySet.Any())
            {
                // OrderBy on strings uses the default culture-sensitive comparer, so the key
                // order, and with it the signed string, follows that comparer's rules.
                List<string> sortedKeys = keySet.OrderBy(x => x).ToList();
                foreach (string s in sortedKeys)
                {
                    object valueObject;
                    string value;

                    if (dictionary.TryGetValue(s, out valueObject))
                    {
                        if (valueObject != null)
                        {
                            // Booleans are detected both as values and by their .NET text
                            // "True"/"False", so either form becomes lowercase "true" or "false"
                            // in the output.
                            if (valueObject.Equals(true) || valueObject.Equals(false) ||
                                    valueObject.ToString().Equals("False") || valueObject.ToString().Equals("True"))
                            {
                                value = valueObject.ToString().ToLower();
                            }
                            else
                            {
                                value = valueObject.ToString();
                            }
                            // An empty value becomes a lone '#', which after the separator yields
                            // "##", so empty and missing values still take up a slot.
                            if (value == null || value.Equals(""))
                            {
                                value = "#";
                            }
                            else
                            {
                                // Doubling '#' inside a value keeps a literal "#" from being read
                                // as a separator; "a#b" is emitted as "a##b".
                                value = value.Replace("#", "##");
                            }
                        }
                        else
                        {
                            value = "#";
                        }



                    }
                    else
                    {
                        value = "#";
                    }
                    // Every value is followed by a '#', and the last one is removed below, so n
                    // values produce n - 1 separators.
                    builder.Append(value)
                            .Append('#');
                }
                // Removing the last character drops only the final separator, never part of a
                // value.
                return builder.Remove(builder.Length - 1, 1).ToString();
            }
            // An empty flattened dictionary yields null instead of an empty string, and that null
            // is then passed straight to SignData.
            return null;
        }
   
        /// <summary>
        /// Converts any object into a string-keyed dictionary by serializing to JSON and reading it
        /// back, so only members that Newtonsoft serializes become keys.
        /// </summary>
        private Dictionary<string, TValue> ToDictionary<TValue>(object obj)
        {
            var json = JsonConvert.SerializeObject(obj);


            return JsonConvert.DeserializeObject<Dictionary<string, TValue>>(json);
        }
        /// <summary>
        /// Parses a JSON array of objects into a list of dictionaries; TValue plays no part in the
        /// result type.
        /// </summary>
        private List<Dictionary<string, object>> ToList<TValue>(string json)
        {
            return JsonConvert.DeserializeObject<List<Dictionary<string, object>>>(json);
        }

        /// <summary>
        /// Produces a readable message from an error reply. An "error" object's code text is looked
        /// up against the Erorr names in ErorrList, so {"error":{"code":"invalid.token"}} returns
        /// the description of entry 5015. An unknown code or a missing errors[0].detail falls back
        /// to the same fixed message.
        /// </summary>
        private string erorrsParse(JObject jsnResult)
        {
            string erorr;
            if (jsnResult["error"] != null)
            {
                string code = jsnResult["error"]["code"].Value<string>();
                // Matching uses the dotted Erorr name, not the numeric Code field, so a server
                // that sent only numeric codes would always fall back to the fixed message.
                var erorroItem = this.ErorrList.Where(w => w.Erorr == code).FirstOrDefault();
                if (erorroItem == null)
                    erorr = "خطایی تعریف نشده رخ داده است";
                else
                    erorr = erorroItem.Description;
            }
            else
                try { erorr = jsnResult["errors"][0]["detail"].Value<string>(); } catch { erorr = "خطایی تعریف نشده رخ داده است"; }
            return erorr;
        }

        /// <summary>
        /// Returns a new list of sixteen known server errors, Code 5000 to 5015, on every access;
        /// each pairs a numeric Code, the dotted Erorr name the server sends, and a Description
        /// shown to users.
        /// </summary>
        private List<TaxCollectorEorrModel> ErorrList
        {
            get
            {
                return new List<TaxCollectorEorrModel>()
                {
                    new TaxCollectorEorrModel()
                    {
                        Code = 5000,
                        Erorr = "internal.server.error",
                        Description = "خطایی در سرور رخ داده است",
                    },
                        new TaxCollectorEorrModel()
                    {
                        Code = 5001,
                        Erorr = "bad.request",
                        Description = "بسته دارای خطا می باشد. اما سمت سرور خطایی تعریف نشده است",
                    },
                        new TaxCollectorEorrModel()
                    {
                        Code = 5002,
                        Erorr = "un.authorized",
                        Description = "دسترسی برای ارسال این درخواست وجود ندارد",
                    },
                        new TaxCollectorEorrModel()
                    {
                        Code = 5003,
                        Erorr = "uid.format.is.not.valid",
                        Description = "فرمت uid در پکت اشتباه است",
                    },
                        new TaxCollectorEorrModel()
                    {
                        Code = 5004,
                        Erorr = "invalid.json.structure",
                        Description = "ساختار جیسون درخواست اشتباه است",
                    },
                        new TaxCollectorEorrModel()
                    {
                        Code = 5005,
                        Erorr = "duplicate.request.uid",
                        Description = "uid ارسالی درخواست تکراری است",
                    },
                        new TaxCollectorEorrModel()
                    {
                        Code = 5006,
                        Erorr = "packet.size.is.too.large",
                        Description = "تعداد بسته های ارسال شده بیش از حد مجاز است",
                    },
                        new TaxCollectorEorrModel()
                    {
                        Code = 5007,
                        Erorr = "not.supported.packet-type",
                        Description = "پکت ارسالی پشتیبانی نمیشود",
                    },
                        new TaxCollectorEorrModel()
                    {
                        Code = 5008,
                        Erorr = "encryption.key.id.not.valid",
                        Description = "مقدار فیلد encryptionKeyId در ارسال رمز شده صورتحساب صحیح نمی باشد",
                    },
                        new TaxCollectorEorrModel()
                    {
                        Code = 5009,
                        Erorr = "not.match.packet-type.with.request",
                        Description = "پکت با نوع درخواست همگام مطابقت ندارد",
                    },
                        new TaxCollectorEorrModel()
                    {
                        Code = 5010,
                        Erorr = "request.time.has.passed",
                        Description = "زمان ارسال و دریافت درخواست توسط سرور منقضی شده است",
                    },
                        new TaxCollectorEorrModel()
                    {
                        Code = 5011,
                        Erorr = "duplicate.request.trace.id",
                        Description = "requestTraceId تکراری ارسال شده است",
                    },
                        new TaxCollectorEorrModel()
                    {
                        Code = 5012,
                        Erorr = "fiscal.id.not.found",
                        Description = "اطلاعات حافظه مالیاتی ارسال شده یافت نشد",
                    },
                        new TaxCollectorEorrModel()
                    {
                        Code = 5013,
                        Erorr = "signature.packet.in",
                        Description = "امضای درخواست معتبر نیست",
                    },
                        new TaxCollectorEorrModel()
                    {
                        Code = 5014,
                        Erorr = "invalid.format",
                        Description = "فرمت ساختار نادرست است",
                    },
                        new TaxCollectorEorrModel()
                    {
                        Code = 5015,
                        Erorr = "invalid.token",
                        Description = "توکن نامعتبر است",
                    },
                };
            }
        }

        /// <summary>
        /// Endpoint root ending in "api/self-tsp/", fixed in the constructor; each method appends
        /// "sync/..." or "async/normal-enqueue" to it.
        /// </summary>
        private string baseUrl { get; set; }
        /// <summary>
        /// Serves as the login username in GET_TOKEN and as the fiscalId in the packets that fill
        /// that field.
        /// </summary>
        private string userName { get; set; }
        /// <summary>
        /// PEM text of the RSA private key, parsed afresh by SignData for every signature.
        /// </summary>
        private string privateKey { get; set; }


        /// <summary>
        /// Stores the credentials and picks the endpoint root from application settings:
        /// taxSandboxUrl when isSandBox is true, otherwise taxUrl. The chosen setting must end with
        /// a slash, since the path is appended without one. A missing setting reads as null, which
        /// concatenation treats as empty, leaving only the relative path.
        /// </summary>
        public TaxCollectorHelper(string UserName, string PrivateKey, bool isSandBox = false, bool isSelf = true)
        {
            userName = UserName;
            privateKey = PrivateKey;
            // The sandbox setting is read first and then replaced when isSandBox is false, so only
            // the chosen setting affects the result.
            baseUrl = System.Configuration.ConfigurationManager.AppSettings["taxSandboxUrl"];
            if (!isSandBox)
                baseUrl = System.Configuration.ConfigurationManager.AppSettings["taxUrl"];
            // Both branches append the same suffix, so isSelf does not change the resulting
            // baseUrl.
            if (isSelf)
                baseUrl = baseUrl + "api/self-tsp/";
            else
                baseUrl = baseUrl + "api/self-tsp/";
        }

        /// <summary>
        /// Lets the platform AES implementation produce random key bytes; setting KeySize to 256
        /// before GenerateKey gives a 32-byte key.
        /// </summary>
        private byte[] GenerateAesSecretKey()
        {
            Aes aesAlg = Aes.Create();
            aesAlg.KeySize = 256;
            aesAlg.GenerateKey();
            return aesAlg.Key;
        }

        /// <summary>
        /// Sixteen random bytes with no zero byte, used as the GCM nonce in AesEncrypt and sent as
        /// 32 hex characters.
        /// </summary>
        private byte[] GenerateIv()
        {
            byte[] rndBytes = new byte[16];
            new RNGCryptoServiceProvider().GetNonZeroBytes(rndBytes);
            return rndBytes;
        }

        /// <summary>
        /// Builds a tax id from a memory id, a serial and a creation date. The visible id is
        /// memoryId, the day count in five hex digits, the serial in ten hex digits, then a
        /// checksum, all uppercased. The checksum is computed over a separate all-decimal string,
        /// not over the hex id.
        /// </summary>
        public string GenerateTaxId(string memoryId, long serial, DateTime createDate)
        {
            // Despite its name, seconds holds whole days since the Unix epoch, from integer
            // division by 86400; for example 864,000 seconds gives 10. DateTimeOffset treats an
            // Unspecified or Local createDate as local time, so the date's Kind can shift the day
            // count.
            int seconds = (int) (new DateTimeOffset(createDate).ToUnixTimeSeconds() / 86400);

            string hexSeconds = Convert.ToString(seconds,16);
            string hexSerial =  Convert.ToString(serial, 16);
            // The checksum input uses decimal forms: for memoryId "A1", day 10 and serial 255 it
            // is "651" + "000010" + "000000000255", since ToDecimal turns 'A' into 65.
            string taxId = ToDecimal(memoryId) + seconds.ToString().PadLeft(6, '0') + serial.ToString().PadLeft(12, '0');
            // With day 10 and serial 255 the hex parts are "0000A" and "00000000FF"; PadLeft only
            // pads, so a longer hex value is kept whole and the id grows.
            return (memoryId + hexSeconds.PadLeft(5, '0') + hexSerial.PadLeft(10, '0') + VerhoeffProvider.CheckSum(taxId)).ToUpperInvariant();
        }

        /// <summary>
        /// Keeps digits as they are and replaces every other character with its numeric UTF-16
        /// code, so the result is digits only and usually longer than the input.
        /// </summary>
        private static string ToDecimal(string memoryId)
        {
            var tempToDecimal = new StringBuilder();

            foreach (var x in memoryId)
            {
                if (char.IsDigit(x))
                {
                    tempToDecimal.Append(x);
                }
                else
                {
                    // Casting the char to int appends its code, so 'A' adds "65" and 'Z' adds
                    // "90".
                    tempToDecimal.Append((int)x);
                }
            }

            return tempToDecimal.ToString();

        }

        /// <summary>
        /// Gives a list of packets a single named member so NormalJson can serialize it as an
        /// object with a "packets" key, matching the key the request body uses.
        /// </summary>
        private class PacketsWrapper
        {
            /// <summary>
            /// A public field, so Newtonsoft serializes it under the name "packets" without needing
            /// any attribute.
            /// </summary>
            public ICollection<JToken> packets;

            public PacketsWrapper(object packets)
            {
                // The cast requires the argument to implement ICollection<JToken>, as the
                // List<JToken> from ENQUEUE_Multiple_Invoice does; a list of any other element
                // type throws InvalidCastException.
                this.packets = (ICollection<JToken>)packets;
            }
        }

    }
}
