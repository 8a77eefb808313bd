using System;
using System.Data;
using System.Globalization;

namespace Public
{
    /// <summary>
    /// The repair shop's (CyleNia) lookups: technicians' desk time, standard times (TM) of
    /// services, the reception's guarantee, the technicians' SMS of an invoice, and the base
    /// receptions for periodic service.
    /// </summary>
    public partial class Class1
    {
        /// <summary>
        /// Minutes the user worked on the cartable between the two dates: each history row of a
        /// reception with the status "start" counts up to the next row of that reception.
        /// </summary>
        public static double GetCyleNiaCarTableUserKarkard(string date1, string date2, long userPK)
        {
            DataTable dt = Select("select receptionPK, status, time from CarTableHistory where fpCode = @p0 and userPK = @p1 and time >= @p2 and time <= @p3 order by receptionPK, pk",
                PublicVars.fpCode, userPK, date1, date2);
            double minutes = 0;
            for (int i = 0; i + 1 < dt.Rows.Count; i++)
            {
                if (dt.Rows[i]["status"].ToString() != "start" || dt.Rows[i]["receptionPK"].ToString() != dt.Rows[i + 1]["receptionPK"].ToString())
                    continue;
                DateTime from, to;
                if (DateTime.TryParse(dt.Rows[i]["time"].ToString(), CultureInfo.InvariantCulture, DateTimeStyles.None, out from)
                    && DateTime.TryParse(dt.Rows[i + 1]["time"].ToString(), CultureInfo.InvariantCulture, DateTimeStyles.None, out to))
                    minutes += (to - from).TotalMinutes;
            }
            return Math.Round(minutes);
        }

        /// <summary>
        /// The sum of the standard times (CarKhedmatToTM) of the services in the table, each for
        /// its car model (columns khedmatpk and modelPK).
        /// </summary>
        public static double GetCyleNiaTMKhadamat(DataTable khadamat)
        {
            double total = 0;
            foreach (DataRow row in khadamat.Rows)
            {
                object time = Scalar("select time from CarKhedmatToTM where fpCode = @p0 and khedmatPK = @p1 and modelPK = @p2",
                    PublicVars.fpCode, Convert.ToInt64(row["khedmatpk"]), Convert.ToInt64(row["modelPK"]));
                if (time != null)
                    total += Convert.ToDouble(time);
            }
            return total;
        }

        /// <summary>
        /// The guarantee type of the reception, or empty when it has none.
        /// </summary>
        public string GetCyleniaGuarantee(long receptionPK)
        {
            object description = Scalar("select CarGuarantee.description from carreception inner join CarGuarantee on CarGuarantee.pk = carreception.guaranteeTypePK where carreception.pk = @p0",
                receptionPK);
            return description == null ? string.Empty : description.ToString();
        }

        /// <summary>
        /// Sends each technician of the invoice's service lines an SMS of the services he did on
        /// it and their amount (pattern part 'cyleniaFactorUserKarkard', or a plain text).
        /// </summary>
        public void SendSMSCyleniaFactorUserKarkard(long factorPK)
        {
            DataTable header = Select("select code, date from factorHeader where pk = @p0", factorPK);
            if (header.Rows.Count == 0)
                return;
            DataTable users = Select("select factorBody.CyleNiaUserPK, users.mobile, users.name, sum(factorBody.totalPrice2) as price, count(factorBody.pk) as co from factorBody inner join users on users.pk = factorBody.CyleNiaUserPK where factorBody.headerCode = @p0 and factorBody.recordType = 'khadamat' group by factorBody.CyleNiaUserPK, users.mobile, users.name",
                factorPK);
            object pattern = Scalar("select pattern from smsPattern where part = 'cyleniaFactorUserKarkard' and fpCode = @p0", PublicVars.fpCode);
            foreach (DataRow user in users.Rows)
            {
                if (user["mobile"].ToString().Trim() == string.Empty)
                    continue;
                string text = pattern == null
                    ? user["name"] + "، فاکتور " + header.Rows[0]["code"] + " تاریخ " + header.Rows[0]["date"] + "، " + user["co"] + " خدمت به مبلغ " + money(user["price"].ToString())
                    : pattern.ToString().Replace("[name]", user["name"].ToString()).Replace("[factor]", header.Rows[0]["code"].ToString()).Replace("[date]", header.Rows[0]["date"].ToString()).Replace("[count]", user["co"].ToString()).Replace("[price]", money(user["price"].ToString()));
                SendSMSToBuffer("cyleniaFactorUserKarkardSM", "cyleniaFactorUserKarkard", 0, factorPK, text, user["mobile"].ToString(), 0, PublicVars.fpCode);
            }
        }

        /// <summary>
        /// Records a car as a base reception for periodic service: the car's type, brand, model,
        /// color and periodic service are found by their names, the customer by its code.
        /// </summary>
        public void SubmitReceptionSD(string date, long customerCode, string type, string brand, string model, string shasiNo, string color, string sd)
        {
            long brandPK = LookUpPK("select pk from carBrand where description = @p0 and fpCode = @p1", brand);
            Execute("insert into ReceptionBasic (typePK, brandPK, modelPK, colorPK, customerPK, karkard, date, shasiNo, fpCode, active, sdPK) values (@p0, @p1, @p2, @p3, @p4, 0, @p5, @p6, @p7, 1, @p8)",
                LookUpPK("select pk from CarType where description = @p0 and fpCode = @p1", type),
                brandPK,
                LookUpPK("select pk from carModel where description = @p0 and fpCode = @p1", model),
                LookUpPK("select pk from CarColor where description = @p0 and fpCode = @p1", color),
                LookUpPK("select pk from contacts where code = @p0 and fpCode = @p1", customerCode),
                date, shasiNo, PublicVars.fpCode,
                LookUpPK("select pk from CarSD where name = @p0 and fpCode = @p1", sd).ToString());
        }

        private static long LookUpPK(string query, object value)
        {
            object pk = Scalar(query, value, PublicVars.fpCode);
            return pk == null ? 0 : Convert.ToInt64(pk);
        }
    }
}
