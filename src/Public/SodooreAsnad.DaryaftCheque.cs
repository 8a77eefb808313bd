/*
 * Posts journal lines for the cheques recorded on one receipt. It loads the receipt with its
 * optional linked invoice, then the cheques attached to it. For each cheque it writes two body
 * lines to the same header: a credit to the payer contact's accounts and a debit to the fiscal
 * period's default receivable-document codes. The settingKhazaneh row picks the header: value "1"
 * makes a new header for every cheque, and value "2" reuses a type-2 header for the receipt's date
 * or makes one if none exists. Every line is built on the shared MainDB.SHBody object through
 * Reset, field assignments, then Insert, followed at once by Class1.ShenavarToSH.
 */
using Public.DBManagement;
using System;
using System.Data;

namespace Public
{
	public partial class SodooreAsnad
	{
		/// <summary>
		/// Does nothing and returns quietly when the receipt row or its cheque rows are missing.
		/// daryaftPK and fpCode are joined straight into the SQL text. shenavar is only passed on
		/// unchanged to every Class1.ShenavarToSH call. With N cheques and a recognised setting, 2N
		/// body lines are inserted.
		/// </summary>
		public static void DaryaftCheque(long daryaftPK, DataTable shenavar, long fpCode)
		{
			// Used only for GetFactorType, to label the linked invoice, and for maxNumber, to find
			// the body key after each insert.
			Class1 aa = new Class1();
			DataTable DH = new DataTable();
			// The left join keeps the receipt when no factorHeader row matches relatedFactorPK. In
			// that case factorCode comes back as DBNull and ToString turns it into an empty string
			// in the descriptions. Only Rows[0] is read later, since the filter is on the
			// receipt's pk.
			DH = MainAction.PublicSelect("select factorHeader.code as factorCode,daryaft.relatedFactorPK,daryaft.relatedFactorSource,daryaft.pk,daryaft.code,daryaft.date,daryaft.naqd,daryaft.naqdDescription,daryaft.asnad,daryaft.bankPrice,daryaft.bankbank,daryaft.fpCode,daryaft.customerPK,daryaft.evberaPK,daryaft.time,daryaft.takhfifPrice,daryaft.userPKCreate,daryaft.shenavar,daryaft.createDate from daryaft left join factorHeader on daryaft.relatedFactorPK = factorHeader.pk where daryaft.pk = " + daryaftPK.ToString());
			// An unknown receipt key posts nothing.
			if (DH.Rows.Count < 1)
			{
				return;
			}
			DataTable p = new DataTable();
			// Cheque.description gets the alias chequeDescription so the later lookups by that
			// name are not confused with other description columns pulled in by the wildcard. Each
			// row supplies dahandeh (the payer contact key), price, number and sarresidDate.
			p = MainAction.PublicSelect("select cheque.description as chequeDescription,* from daryaftcheque inner join cheque on cheque.pk = daryaftcheque.chequePK where daryaftpk = " + daryaftPK.ToString());
			// A receipt with no linked cheques posts nothing.
			if (p.Rows.Count <= 0)
			{
				return;
			}

			// Each cheque is posted on its own, and its two lines always share one header key.
			for (int i = 0; i < p.Rows.Count; i++)
			{
				DataTable SK = new DataTable();
				// The query does not depend on i, so every pass reads the same settings row for
				// fpCode.
				SK = MainAction.PublicSelect("select * from settingKhazaneh where fpCode =" + fpCode.ToString());
				if (SK.Rows.Count < 1)
				{
					// The settings lookup is the same on every pass, so a missing row skips every
					// cheque, not just this one.
					continue;
				}
				// Only the CreateTitr branches set this. The reuse branch reads the header key
				// straight from SH instead.
				long headerPK = 0L;
				

				// With setting "1" every cheque gets its own header, even when several cheques sit
				// on one receipt.
				if (SK.Rows[0]["sanadHesabdariType"].ToString() == "1")
				{
					// The header uses the receipt's date and time, not the cheque's due date.
					headerPK = CreateTitr(DH.Rows[0]["date"].ToString(), "دریافت چک", "2", "2", DH.Rows[0]["time"].ToString(), fpCode);
					DataTable DT = new DataTable();
					// Rows[0] is read with no count check, so an unknown dahandeh key throws
					// before anything is inserted for this cheque.
					DT = MainAction.PublicSelect("select HAname,HAFamily,HOName,kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from contacts where pk = " + p.Rows[i]["dahandeh"].ToString());
					// SHBody is one shared object. Reset comes first so values from the previous
					// line do not carry into this one.
					global::Public.DBManagement.MainDB.SHBody.Reset();
					global::Public.DBManagement.MainDB.SHBody.SHBody_atf = DH.Rows[0]["code"].ToString();
					global::Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = DH.Rows[0]["date"].ToString();
					global::Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = 0.0;
					// The first line is the credit side: bestankar holds the cheque price and
					// bedehkar is zero.
					global::Public.DBManagement.MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(p.Rows[i]["price"]);
					string factorDesc = string.Empty;
					// A relatedFactorPK of "0" means no linked document. A DBNull value turns into
					// an empty string, which is not "0", so it still builds a suffix.
					if (DH.Rows[0]["relatedFactorPK"].ToString() != "0")
					{
						if (DH.Rows[0]["relatedFactorSource"].ToString() == "vam")
						{
							// For a loan source the suffix uses the raw relatedFactorPK, because
							// factorHeader holds no code for it.
							factorDesc = " | بابت وام شماره " + DH.Rows[0]["relatedFactorPK"].ToString();
						}
						else
						{
							// For other sources the label comes from GetFactorType and the number
							// is the joined invoice code. That code is empty when the left join
							// found no factorHeader row.
							factorDesc = " | بابت " + aa.GetFactorType(DH.Rows[0]["relatedFactorSource"].ToString()) + " " + DH.Rows[0]["factorCode"].ToString();
						}
					}
					string chequeDesc = string.Empty;
					// The cheque's own note is trimmed before testing. A value of "  note  "
					// becomes " | note", and a blank one adds nothing.
					if (p.Rows[i]["chequeDescription"].ToString().Trim() != string.Empty)
					{
						chequeDesc = " | " + p.Rows[i]["chequeDescription"].ToString().Trim();
					}
					// With no cash note the description reads: fixed text, cheque number, fixed
					// text, due date, fixed text, family name, first name and other name joined by
					// spaces, then chequeDesc, factorDesc and the receipt code.
					if (DH.Rows[0]["naqdDescription"].ToString() == string.Empty)
					{
						global::Public.DBManagement.MainDB.SHBody.SHBody_description = "دریافت یک فقره چک به شماره " + p.Rows[i]["number"].ToString() + " و سررسید " + p.Rows[i]["sarresidDate"].ToString() + " از " + DT.Rows[0]["HAFamily"].ToString() + " " + DT.Rows[0]["HAName"].ToString() + " " + DT.Rows[0]["HOName"].ToString() + chequeDesc + factorDesc + " | دریافت شماره " + DH.Rows[0]["code"].ToString();
					}
					else
					{
						// This credit-line variant trims the joined name before adding "-" and the
						// cash note. So family "A" with empty names gives "A-note", where an
						// untrimmed join would give "A  -note".
						global::Public.DBManagement.MainDB.SHBody.SHBody_description = "دریافت یک فقره چک به شماره " + p.Rows[i]["number"].ToString() + " و سررسید " + p.Rows[i]["sarresidDate"].ToString() + " از " + (DT.Rows[0]["HAFamily"].ToString() + " " + DT.Rows[0]["HAName"].ToString() + " " + DT.Rows[0]["HOName"].ToString()).Trim() + "-" + DH.Rows[0]["naqdDescription"].ToString() + chequeDesc + factorDesc + " | دریافت شماره " + DH.Rows[0]["code"].ToString();
					}
					global::Public.DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
					global::Public.DBManagement.MainDB.SHBody.SHBody_headerPK = headerPK;
					// The credit line takes every account level, kol, moeen and tafsili1 to
					// tafsili4, from the payer's contact row. Convert.ToInt64 throws if any of
					// these columns is DBNull.
					global::Public.DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(DT.Rows[0]["kol"]);
					global::Public.DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(DT.Rows[0]["moeen"]);
					global::Public.DBManagement.MainDB.SHBody.SHBody_status = 2L;
					global::Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(DT.Rows[0]["tafsili1"]);
					global::Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(DT.Rows[0]["tafsili2"]);
					global::Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(DT.Rows[0]["tafsili3"]);
					global::Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(DT.Rows[0]["tafsili4"]);
					global::Public.DBManagement.MainDB.SHBody.SHBody_type = 2L;
					global::Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(DH.Rows[0]["pk"]);
					global::Public.DBManagement.MainDB.SHBody.SHBody_sourceState = 1L;
					// bedBes 2 goes with the line whose amount is in bestankar, and bedBes 1 with
					// the bedehkar line below.
					global::Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
					global::Public.DBManagement.MainDB.SHBody.SHBody_chequeNumber = p.Rows[i]["Number"].ToString();
					global::Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "daryaft";
					// The receipt code is converted to a number, so a code that does not parse as
					// a number throws FormatException here, after the header was created.
					global::Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(DH.Rows[0]["code"]);
					global::Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند دریافت " + DH.Rows[0]["code"].ToString();
					// Writes the credit line with the connection string from PublicVars.
					global::Public.DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
					// The body key is taken as maxNumber of shbody pk minus one, read right after
					// Insert. The call must stay directly after the insert and before any other
					// shbody insert, or it would take another row's key.
					Class1.ShenavarToSH(shenavar, headerPK, aa.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 2L, "daryaftcheque", "دریافت چک");
					DataTable AC = new DataTable();
					// The debit account comes from per-fiscal-period default codes. Only Rows[0]
					// is used, with no count check, so an empty result throws on the kol lookup
					// below after the credit line is already saved.
					AC = MainAction.PublicSelect("select * from asnadDaryaftaniDefCodes where fpCode = " + fpCode.ToString());
					// Reset again so the credit line's values, such as bestankar and bedBes, do
					// not leak into the debit line.
					global::Public.DBManagement.MainDB.SHBody.Reset();
					global::Public.DBManagement.MainDB.SHBody.SHBody_atf = DH.Rows[0]["code"].ToString();
					global::Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = DH.Rows[0]["date"].ToString();
					// The second line mirrors the first: the same price, now as bedehkar.
					global::Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(p.Rows[i]["price"]);
					global::Public.DBManagement.MainDB.SHBody.SHBody_bestankar = 0.0;
					// This is rebuilt from the same unchanged receipt row, so it always gives the
					// same suffix as for the credit line.
					if (DH.Rows[0]["relatedFactorPK"].ToString() != "0")
					{
						if (DH.Rows[0]["relatedFactorSource"].ToString() == "vam")
						{
							factorDesc = " | بابت وام شماره " + DH.Rows[0]["relatedFactorPK"].ToString();
						}
						else
						{
							factorDesc = " | بابت " + aa.GetFactorType(DH.Rows[0]["relatedFactorSource"].ToString()) + " " + DH.Rows[0]["factorCode"].ToString();
						}
					}
					// chequeDesc is cleared before the rebuild, so a blank cheque note cannot keep
					// the earlier value.
					chequeDesc = string.Empty;
					if (p.Rows[i]["chequeDescription"].ToString().Trim() != string.Empty)
					{
						chequeDesc = " | " + p.Rows[i]["chequeDescription"].ToString().Trim();
					}
					if (DH.Rows[0]["naqdDescription"].ToString() == string.Empty)
					{
						global::Public.DBManagement.MainDB.SHBody.SHBody_description = "دریافت یک فقره چک به شماره " + p.Rows[i]["number"].ToString() + " و سررسید " + p.Rows[i]["sarresidDate"].ToString() + " از " + DT.Rows[0]["HAFamily"].ToString() + " " + DT.Rows[0]["HAName"].ToString() + " " + DT.Rows[0]["HOName"].ToString() + chequeDesc + factorDesc + " | دریافت شماره " + DH.Rows[0]["code"].ToString();
					}
					else
					{
						// Unlike the credit line, this joins the names without trimming, so empty
						// name parts leave extra spaces before the "-".
						global::Public.DBManagement.MainDB.SHBody.SHBody_description = "دریافت یک فقره چک به شماره " + p.Rows[i]["number"].ToString() + " و سررسید " + p.Rows[i]["sarresidDate"].ToString() + " از " + DT.Rows[0]["HAFamily"].ToString() + " " + DT.Rows[0]["HAName"].ToString() + " " + DT.Rows[0]["HOName"].ToString() + "-" + DH.Rows[0]["naqdDescription"].ToString() + chequeDesc + factorDesc + " | دریافت شماره " + DH.Rows[0]["code"].ToString();
					}
					global::Public.DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
					global::Public.DBManagement.MainDB.SHBody.SHBody_headerPK = headerPK;
					// The debit line's account levels all come from the default-codes row, not
					// from the contact.
					global::Public.DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(AC.Rows[0]["kol"]);
					global::Public.DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(AC.Rows[0]["moeen"]);
					global::Public.DBManagement.MainDB.SHBody.SHBody_status = 2L;
					global::Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(AC.Rows[0]["tafsili1"]);
					global::Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(AC.Rows[0]["tafsili2"]);
					global::Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(AC.Rows[0]["tafsili3"]);
					global::Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(AC.Rows[0]["tafsili4"]);
					global::Public.DBManagement.MainDB.SHBody.SHBody_type = 2L;
					global::Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(DH.Rows[0]["pk"]);
					global::Public.DBManagement.MainDB.SHBody.SHBody_sourceState = 1L;
					// Marks this line as the bedehkar side, matching the zero bestankar set above.
					global::Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
					global::Public.DBManagement.MainDB.SHBody.SHBody_chequeNumber = p.Rows[i]["Number"].ToString();
					global::Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "daryaft";
					global::Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(DH.Rows[0]["code"]);
					global::Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند دریافت " + DH.Rows[0]["code"].ToString();
					// Inserts the debit line under the same headerPK as the credit line.
					global::Public.DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
					// Same key derivation as after the first insert, so it now points at the debit
					// line.
					Class1.ShenavarToSH(shenavar, headerPK, aa.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 2L, "daryaftcheque", "دریافت چک");
				}
				// This is a separate if, not an else. A setting other than "1" or "2" posts
				// nothing for any cheque, yet the loop still runs every pass.
				if (SK.Rows[0]["sanadHesabdariType"].ToString() == "2")
				{
					DataTable SH = new DataTable();
					// Looks for an existing type-2 header on the receipt's day. Only the first ten
					// characters of the stored date are compared, after trimming, and a date
					// string shorter than ten characters makes Substring throw. The query runs
					// again on each pass, so a header written on an earlier pass can be found
					// later if it matches this filter.
					SH = MainAction.PublicSelect("select code,pk from SHHEADER where date ='" + DH.Rows[0]["date"].ToString().Substring(0, 10).Trim() + "' and type = 2 and fpCode = " + fpCode.ToString());
					// No matching header means one is created below, and both lines go under the
					// new key.
					if (SH.Rows.Count < 1)
					{
						// Same call as in the setting "1" path, so a header made here has the
						// receipt's date and time.
						headerPK = CreateTitr(DH.Rows[0]["date"].ToString(), "دریافت چک", "2", "2", DH.Rows[0]["time"].ToString(), fpCode);
						DataTable DT2 = new DataTable();
						// Payer lookup with no count check: an unknown dahandeh key throws before
						// either insert.
						DT2 = MainAction.PublicSelect("select HAname,HAFamily,HOName,kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from contacts where pk = " + p.Rows[i]["dahandeh"].ToString());
						global::Public.DBManagement.MainDB.SHBody.Reset();
						global::Public.DBManagement.MainDB.SHBody.SHBody_atf = DH.Rows[0]["code"].ToString();
						global::Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = DH.Rows[0]["date"].ToString();
						global::Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = 0.0;
						global::Public.DBManagement.MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(p.Rows[i]["price"]);
						// Separate locals with a 2 suffix hold the same suffix texts for this
						// branch, built by the same rules as the setting "1" path.
						string factorDesc2 = string.Empty;
						if (DH.Rows[0]["relatedFactorPK"].ToString() != "0")
						{
							if (DH.Rows[0]["relatedFactorSource"].ToString() == "vam")
							{
								factorDesc2 = " | بابت وام شماره " + DH.Rows[0]["relatedFactorPK"].ToString();
							}
							else
							{
								factorDesc2 = " | بابت " + aa.GetFactorType(DH.Rows[0]["relatedFactorSource"].ToString()) + " " + DH.Rows[0]["factorCode"].ToString();
							}
						}
						string chequeDesc2 = string.Empty;
						if (p.Rows[i]["chequeDescription"].ToString().Trim() != string.Empty)
						{
							chequeDesc2 = " | " + p.Rows[i]["chequeDescription"].ToString().Trim();
						}
						if (DH.Rows[0]["naqdDescription"].ToString() == string.Empty)
						{
							// With no cash note the layout matches the setting "1" path.
							global::Public.DBManagement.MainDB.SHBody.SHBody_description = "دریافت یک فقره چک به شماره " + p.Rows[i]["number"].ToString() + " و سررسید " + p.Rows[i]["sarresidDate"].ToString() + " از " + DT2.Rows[0]["HAFamily"].ToString() + " " + DT2.Rows[0]["HAName"].ToString() + " " + DT2.Rows[0]["HOName"].ToString() + chequeDesc2 + factorDesc2 + " | دریافت شماره " + DH.Rows[0]["code"].ToString();
						}
						else
						{
							// The joined name is not trimmed here before the "-", unlike the
							// credit line of the setting "1" path.
							global::Public.DBManagement.MainDB.SHBody.SHBody_description = "دریافت یک فقره چک به شماره " + p.Rows[i]["number"].ToString() + " و سررسید " + p.Rows[i]["sarresidDate"].ToString() + " از " + DT2.Rows[0]["HAFamily"].ToString() + " " + DT2.Rows[0]["HAName"].ToString() + " " + DT2.Rows[0]["HOName"].ToString() + "-" + DH.Rows[0]["naqdDescription"].ToString() + chequeDesc2 + factorDesc2 + " | دریافت شماره " + DH.Rows[0]["code"].ToString();
						}
						global::Public.DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
						global::Public.DBManagement.MainDB.SHBody.SHBody_headerPK = headerPK;
						// Credit-line account levels come from the payer's contact row, as in the
						// other paths.
						global::Public.DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(DT2.Rows[0]["kol"]);
						global::Public.DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(DT2.Rows[0]["moeen"]);
						global::Public.DBManagement.MainDB.SHBody.SHBody_status = 2L;
						global::Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(DT2.Rows[0]["tafsili1"]);
						global::Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(DT2.Rows[0]["tafsili2"]);
						global::Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(DT2.Rows[0]["tafsili3"]);
						global::Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(DT2.Rows[0]["tafsili4"]);
						global::Public.DBManagement.MainDB.SHBody.SHBody_type = 2L;
						global::Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(DH.Rows[0]["pk"]);
						global::Public.DBManagement.MainDB.SHBody.SHBody_sourceState = 1L;
						global::Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
						global::Public.DBManagement.MainDB.SHBody.SHBody_chequeNumber = p.Rows[i]["Number"].ToString();
						global::Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "daryaft";
						global::Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(DH.Rows[0]["code"]);
						global::Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند دریافت " + DH.Rows[0]["code"].ToString();
						// Inserts the credit line under the newly created header.
						global::Public.DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
						// Must run straight after Insert so that maxNumber minus one refers to the
						// line just written.
						Class1.ShenavarToSH(shenavar, headerPK, aa.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 2L, "daryaftcheque", "دریافت چک");
						DataTable AC2 = new DataTable();
						// Default codes are fetched only after the credit line is saved, so an
						// empty result throws with that line already saved.
						AC2 = MainAction.PublicSelect("select * from asnadDaryaftaniDefCodes where fpCode = " + fpCode.ToString());
						// Reset before building the debit line on the shared object.
						global::Public.DBManagement.MainDB.SHBody.Reset();
						global::Public.DBManagement.MainDB.SHBody.SHBody_atf = DH.Rows[0]["code"].ToString();
						global::Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = DH.Rows[0]["date"].ToString();
						global::Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(p.Rows[i]["price"]);
						global::Public.DBManagement.MainDB.SHBody.SHBody_bestankar = 0.0;
						// Rebuilt from the same receipt row, so the suffix matches the credit
						// line's.
						if (DH.Rows[0]["relatedFactorPK"].ToString() != "0")
						{
							if (DH.Rows[0]["relatedFactorSource"].ToString() == "vam")
							{
								factorDesc2 = " | بابت وام شماره " + DH.Rows[0]["relatedFactorPK"].ToString();
							}
							else
							{
								factorDesc2 = " | بابت " + aa.GetFactorType(DH.Rows[0]["relatedFactorSource"].ToString()) + " " + DH.Rows[0]["factorCode"].ToString();
							}
						}
						// Cleared first so a blank cheque note leaves no earlier text behind.
						chequeDesc2 = string.Empty;
						if (p.Rows[i]["chequeDescription"].ToString().Trim() != string.Empty)
						{
							chequeDesc2 = " | " + p.Rows[i]["chequeDescription"].ToString().Trim();
						}
						if (DH.Rows[0]["naqdDescription"].ToString() == string.Empty)
						{
							global::Public.DBManagement.MainDB.SHBody.SHBody_description = "دریافت یک فقره چک به شماره " + p.Rows[i]["number"].ToString() + " و سررسید " + p.Rows[i]["sarresidDate"].ToString() + " از " + DT2.Rows[0]["HAFamily"].ToString() + " " + DT2.Rows[0]["HAName"].ToString() + " " + DT2.Rows[0]["HOName"].ToString() + chequeDesc2 + factorDesc2 + " | دریافت شماره " + DH.Rows[0]["code"].ToString();
						}
						else
						{
							global::Public.DBManagement.MainDB.SHBody.SHBody_description = "دریافت یک فقره چک به شماره " + p.Rows[i]["number"].ToString() + " و سررسید " + p.Rows[i]["sarresidDate"].ToString() + " از " + DT2.Rows[0]["HAFamily"].ToString() + " " + DT2.Rows[0]["HAName"].ToString() + " " + DT2.Rows[0]["HOName"].ToString() + "-" + DH.Rows[0]["naqdDescription"].ToString() + chequeDesc2 + factorDesc2 + " | دریافت شماره " + DH.Rows[0]["code"].ToString();
						}
						global::Public.DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
						global::Public.DBManagement.MainDB.SHBody.SHBody_headerPK = headerPK;
						// The debit line's account levels come from the default receivable codes.
						global::Public.DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(AC2.Rows[0]["kol"]);
						global::Public.DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(AC2.Rows[0]["moeen"]);
						global::Public.DBManagement.MainDB.SHBody.SHBody_status = 2L;
						global::Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(AC2.Rows[0]["tafsili1"]);
						global::Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(AC2.Rows[0]["tafsili2"]);
						global::Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(AC2.Rows[0]["tafsili3"]);
						global::Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(AC2.Rows[0]["tafsili4"]);
						global::Public.DBManagement.MainDB.SHBody.SHBody_type = 2L;
						global::Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(DH.Rows[0]["pk"]);
						global::Public.DBManagement.MainDB.SHBody.SHBody_sourceState = 1L;
						// bedBes 1 pairs with the price placed in bedehkar above.
						global::Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
						global::Public.DBManagement.MainDB.SHBody.SHBody_chequeNumber = p.Rows[i]["Number"].ToString();
						global::Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "daryaft";
						global::Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(DH.Rows[0]["code"]);
						global::Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند دریافت " + DH.Rows[0]["code"].ToString();
						// Inserts the debit line under the same new header.
						global::Public.DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
						// Links shenavar to the debit line just inserted, using the same maxNumber
						// minus one rule.
						Class1.ShenavarToSH(shenavar, headerPK, aa.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 2L, "daryaftcheque", "دریافت چک");
					}
					else
					{
						// Reuse path: both lookups run before any insert, so a missing contact or
						// default-codes row throws before anything is written for this cheque.
						DataTable DT2 = new DataTable();
						DT2 = MainAction.PublicSelect("select HAname,HAFamily,HOName,kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from contacts where pk = " + p.Rows[i]["dahandeh"].ToString());
						DataTable AC2 = new DataTable();
						AC2 = MainAction.PublicSelect("select * from asnadDaryaftaniDefCodes where fpCode = " + fpCode.ToString());
						global::Public.DBManagement.MainDB.SHBody.Reset();
						global::Public.DBManagement.MainDB.SHBody.SHBody_atf = DH.Rows[0]["code"].ToString();
						global::Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = DH.Rows[0]["date"].ToString();
						global::Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = 0.0;
						global::Public.DBManagement.MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(p.Rows[i]["price"]);
						// Suffix locals for the reuse path, built by the same rules as the other
						// two paths.
						string factorDesc3 = string.Empty;
						if (DH.Rows[0]["relatedFactorPK"].ToString() != "0")
						{
							if (DH.Rows[0]["relatedFactorSource"].ToString() == "vam")
							{
								factorDesc3 = " | بابت وام شماره " + DH.Rows[0]["relatedFactorPK"].ToString();
							}
							else
							{
								factorDesc3 = " | بابت " + aa.GetFactorType(DH.Rows[0]["relatedFactorSource"].ToString()) + " " + DH.Rows[0]["factorCode"].ToString();
							}
						}
						string chequeDesc3 = string.Empty;
						if (p.Rows[i]["chequeDescription"].ToString().Trim() != string.Empty)
						{
							chequeDesc3 = " | " + p.Rows[i]["chequeDescription"].ToString().Trim();
						}
						if (DH.Rows[0]["naqdDescription"].ToString() == string.Empty)
						{
							// The description layout is the same as for new headers.
							global::Public.DBManagement.MainDB.SHBody.SHBody_description = "دریافت یک فقره چک به شماره " + p.Rows[i]["number"].ToString() + " و سررسید " + p.Rows[i]["sarresidDate"].ToString() + " از " + DT2.Rows[0]["HAFamily"].ToString() + " " + DT2.Rows[0]["HAName"].ToString() + " " + DT2.Rows[0]["HOName"].ToString() + chequeDesc3 + factorDesc3 + " | دریافت شماره " + DH.Rows[0]["code"].ToString();
						}
						else
						{
							// The cash-note variant, with the joined name untrimmed.
							global::Public.DBManagement.MainDB.SHBody.SHBody_description = "دریافت یک فقره چک به شماره " + p.Rows[i]["number"].ToString() + " و سررسید " + p.Rows[i]["sarresidDate"].ToString() + " از " + DT2.Rows[0]["HAFamily"].ToString() + " " + DT2.Rows[0]["HAName"].ToString() + " " + DT2.Rows[0]["HOName"].ToString() + "-" + DH.Rows[0]["naqdDescription"].ToString() + chequeDesc3 + factorDesc3 + " | دریافت شماره " + DH.Rows[0]["code"].ToString();
						}
						global::Public.DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
						// The header key is the first matching SHHEADER row's pk. If several
						// headers match the date filter, the first row returned is used.
						global::Public.DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(SH.Rows[0]["pk"]);
						// Credit-line accounts come from the payer contact, as in the other paths.
						global::Public.DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(DT2.Rows[0]["kol"]);
						global::Public.DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(DT2.Rows[0]["moeen"]);
						global::Public.DBManagement.MainDB.SHBody.SHBody_status = 2L;
						global::Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(DT2.Rows[0]["tafsili1"]);
						global::Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(DT2.Rows[0]["tafsili2"]);
						global::Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(DT2.Rows[0]["tafsili3"]);
						global::Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(DT2.Rows[0]["tafsili4"]);
						global::Public.DBManagement.MainDB.SHBody.SHBody_type = 2L;
						global::Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(DH.Rows[0]["pk"]);
						global::Public.DBManagement.MainDB.SHBody.SHBody_sourceState = 1L;
						global::Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 2;
						global::Public.DBManagement.MainDB.SHBody.SHBody_chequeNumber = p.Rows[i]["Number"].ToString();
						global::Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "daryaft";
						global::Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(DH.Rows[0]["code"]);
						global::Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند دریافت " + DH.Rows[0]["code"].ToString();
						// Inserts the credit line under the existing header.
						global::Public.DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
						// Passes the reused header key, not headerPK, which is still 0 on this
						// path.
						Class1.ShenavarToSH(shenavar, Convert.ToInt64(SH.Rows[0]["pk"]), aa.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 2L, "daryaftcheque", "دریافت چک");
						// Reset so the credit line's values do not carry into the debit line.
						global::Public.DBManagement.MainDB.SHBody.Reset();
						global::Public.DBManagement.MainDB.SHBody.SHBody_atf = DH.Rows[0]["code"].ToString();
						global::Public.DBManagement.MainDB.SHBody.SHBody_baseSanadDate = DH.Rows[0]["date"].ToString();
						global::Public.DBManagement.MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(p.Rows[i]["price"]);
						global::Public.DBManagement.MainDB.SHBody.SHBody_bestankar = 0.0;
						// Recomputed from the same receipt row, so it gives the credit line's
						// suffix again.
						if (DH.Rows[0]["relatedFactorPK"].ToString() != "0")
						{
							if (DH.Rows[0]["relatedFactorSource"].ToString() == "vam")
							{
								factorDesc3 = " | بابت وام شماره " + DH.Rows[0]["relatedFactorPK"].ToString();
							}
							else
							{
								factorDesc3 = " | بابت " + aa.GetFactorType(DH.Rows[0]["relatedFactorSource"].ToString()) + " " + DH.Rows[0]["factorCode"].ToString();
							}
						}
						// Reset before the rebuild, so a blank cheque note leaves no leftover
						// text.
						chequeDesc3 = string.Empty;
						if (p.Rows[i]["chequeDescription"].ToString().Trim() != string.Empty)
						{
							chequeDesc3 = " | " + p.Rows[i]["chequeDescription"].ToString().Trim();
						}
						if (DH.Rows[0]["naqdDescription"].ToString() == string.Empty)
						{
							global::Public.DBManagement.MainDB.SHBody.SHBody_description = "دریافت یک فقره چک به شماره " + p.Rows[i]["number"].ToString() + " و سررسید " + p.Rows[i]["sarresidDate"].ToString() + " از " + DT2.Rows[0]["HAFamily"].ToString() + " " + DT2.Rows[0]["HAName"].ToString() + " " + DT2.Rows[0]["HOName"].ToString() + chequeDesc3 + factorDesc3 + " | دریافت شماره " + DH.Rows[0]["code"].ToString();
						}
						else
						{
							global::Public.DBManagement.MainDB.SHBody.SHBody_description = "دریافت یک فقره چک به شماره " + p.Rows[i]["number"].ToString() + " و سررسید " + p.Rows[i]["sarresidDate"].ToString() + " از " + DT2.Rows[0]["HAFamily"].ToString() + " " + DT2.Rows[0]["HAName"].ToString() + " " + DT2.Rows[0]["HOName"].ToString() + "-" + DH.Rows[0]["naqdDescription"].ToString() + chequeDesc3 + factorDesc3 + " | دریافت شماره " + DH.Rows[0]["code"].ToString();
						}
						global::Public.DBManagement.MainDB.SHBody.SHBody_FPCode = fpCode;
						// The debit line goes under the same reused header as its credit line.
						global::Public.DBManagement.MainDB.SHBody.SHBody_headerPK = Convert.ToInt64(SH.Rows[0]["pk"]);
						// The debit line's accounts come from the default receivable codes read
						// before the first insert.
						global::Public.DBManagement.MainDB.SHBody.SHBody_kol = Convert.ToInt64(AC2.Rows[0]["kol"]);
						global::Public.DBManagement.MainDB.SHBody.SHBody_moeen = Convert.ToInt64(AC2.Rows[0]["moeen"]);
						global::Public.DBManagement.MainDB.SHBody.SHBody_status = 2L;
						global::Public.DBManagement.MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(AC2.Rows[0]["tafsili1"]);
						global::Public.DBManagement.MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(AC2.Rows[0]["tafsili2"]);
						global::Public.DBManagement.MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(AC2.Rows[0]["tafsili3"]);
						global::Public.DBManagement.MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(AC2.Rows[0]["tafsili4"]);
						global::Public.DBManagement.MainDB.SHBody.SHBody_type = 2L;
						global::Public.DBManagement.MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(DH.Rows[0]["pk"]);
						global::Public.DBManagement.MainDB.SHBody.SHBody_sourceState = 1L;
						// Marks the debit side, matching the price set in bedehkar above.
						global::Public.DBManagement.MainDB.SHBody.SHBody_bedBes = 1;
						global::Public.DBManagement.MainDB.SHBody.SHBody_chequeNumber = p.Rows[i]["Number"].ToString();
						global::Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadType = "daryaft";
						global::Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadVal = Convert.ToDouble(DH.Rows[0]["code"]);
						global::Public.DBManagement.MainDB.SHBody.SHBody_relatedSanadDes = "سند دریافت " + DH.Rows[0]["code"].ToString();
						// Inserts the debit line, which finishes this cheque's pair.
						global::Public.DBManagement.MainDB.SHBody.Insert(PublicVars.publicConString);
						// Must follow the insert directly so that the body key from maxNumber
						// minus one is this debit line.
						Class1.ShenavarToSH(shenavar, Convert.ToInt64(SH.Rows[0]["pk"]), aa.maxNumber("pk", "shbody", fpCode, PublicVars.publicConString) - 1, 2L, "daryaftcheque", "دریافت چک");
					}
				}
			}
		}
	}
}
