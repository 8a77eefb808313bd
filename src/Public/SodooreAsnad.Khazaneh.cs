/*
 * Turns one cheque record into accounting voucher lines. It loads the cheque by key and the
 * treasury settings for fpCode, and writes only when both exist and sanadHesabdariType is "1". It
 * then creates a header through CreateTitr and loads the cheque's contact, which is the contacts
 * row whose pk is the cheque's dahandeh. Depending on the cheque's state, and for states 3 and 4
 * its source, it writes up to two lines through the shared MainDB.SHBody object. Every line
 * carries the cheque's price on one side and zero on the other, the cheque's pk as atf and
 * sourcePK, and the state number as sourceState; account codes come from the contact row or from
 * the first row of a per-fpCode default-codes table.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Public.DBManagement;

namespace Public
{
	public partial class SodooreAsnad
	{
		/// <summary>
		/// Returns nothing and shows nothing. It exits silently when the cheque row or the settings
		/// row is missing, or when sanadHesabdariType is not "1". chequePK and fpCode are
		/// concatenated into the SQL text as numbers. Nothing here catches exceptions from
		/// PublicSelect, CreateTitr, Insert or the Convert calls, so they reach the caller. Rows
		/// inserted before the failure are not removed by this method.
		/// </summary>
		public static void khazaneh(long chequePK, long fpCode)
		{
			Class1 helper = new Class1();
			DataTable cheque = new DataTable();
			// Only Rows[0] is read later, so if several rows came back the first one is used. With
			// none, the check below ends the method before anything is written.
			cheque = MainAction.PublicSelect("select * from cheque where pk = " + chequePK.ToString());
			bool chequeMissing = cheque.Rows.Count < 1;
			if (!chequeMissing)
			{
				DataTable settingKhazaneh = new DataTable();
				// Only row 0 of the settings for this fpCode is read, and only its
				// sanadHesabdariType column.
				settingKhazaneh = MainAction.PublicSelect("select * from settingKhazaneh where fpCode =" + fpCode.ToString());
				bool settingMissing = settingKhazaneh.Rows.Count < 1;
				if (!settingMissing)
				{
					long headerPK = 0L;
					// The test is on the string form: an integer 1 or the text "1" match. Any
					// other value skips all voucher writing, including DBNull, whose ToString is
					// an empty string.
					bool autoSanad = settingKhazaneh.Rows[0]["sanadHesabdariType"].ToString() == "1";
					if (autoSanad)
					{
						// The header is inserted before the state is checked. Its key is kept in
						// headerPK and becomes SHBody_headerPK on every line, which ties the lines to
						// this header. If the state matches none of the values 1 to 7, the header
						// is still written, with no lines under it.
						headerPK = CreateTitr(cheque.Rows[0]["date"].ToString(), "سند خزانه داری", "2", "2", cheque.Rows[0]["time"].ToString(), fpCode);
						DataTable contact = new DataTable();
						// The same contact row serves every branch. Its HAFamily, HAName and
						// HOName build each line's description, and states 1, 5, 6 and 7 also take
						// kol, moeen and tafsili1 to tafsili4 from it. If no contact matches, the
						// first use of contact.Rows[0] throws inside whichever branch runs, after
						// the header is already inserted.
						contact = MainAction.PublicSelect("select HAname,HAFamily,HOName,kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4 from contacts where pk = " + cheque.Rows[0]["dahandeh"]?.ToString());
						// state is compared as a string against "1" to "7" in separate if
						// statements. A single value can equal only one of them, so at most one
						// branch writes lines.
						bool isState1 = cheque.Rows[0]["state"].ToString() == "1";
						if (isState1)
						{
							// MainDB.SHBody is one shared object reused for every line. Each line
							// therefore begins with Reset, then has its fields assigned, and
							// Insert writes the values as they stand at that call.
							MainDB.SHBody.Reset();
							MainDB.SHBody.SHBody_atf = cheque.Rows[0]["pk"].ToString();
							MainDB.SHBody.SHBody_baseSanadDate = cheque.Rows[0]["date"].ToString();
							// In state 1, this first line credits the full price to the contact's
							// own account codes. The second line debits the same price to the
							// asnadDaryaftaniDefCodes account, so the pair balances.
							MainDB.SHBody.SHBody_bedehkar = 0.0;
							MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(cheque.Rows[0]["price"]);
							// The description is a fixed prefix followed by HAFamily, HAName and
							// HOName, separated by single spaces. A DBNull column adds an empty
							// string, which leaves two spaces in a row. Every line in every branch
							// uses this same text.
							MainDB.SHBody.SHBody_description = string.Concat(new string[]
							{
								"دریافت یک فقره چک از ",
								contact.Rows[0]["HAFamily"].ToString(),
								" ",
								contact.Rows[0]["HAName"].ToString(),
								" ",
								contact.Rows[0]["HOName"].ToString()
							});
							MainDB.SHBody.SHBody_FPCode = fpCode;
							MainDB.SHBody.SHBody_headerPK = headerPK;
							MainDB.SHBody.SHBody_kol = Convert.ToInt64(contact.Rows[0]["kol"]);
							MainDB.SHBody.SHBody_moeen = Convert.ToInt64(contact.Rows[0]["moeen"]);
							// status and type are 2 on every line this method writes. atf and
							// sourcePK both hold the cheque's pk, the first as text and the second
							// as a number.
							MainDB.SHBody.SHBody_status = 2L;
							MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(contact.Rows[0]["tafsili1"]);
							MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(contact.Rows[0]["tafsili2"]);
							MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(contact.Rows[0]["tafsili3"]);
							MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(contact.Rows[0]["tafsili4"]);
							MainDB.SHBody.SHBody_type = 2L;
							MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(cheque.Rows[0]["pk"]);
							// sourceState always repeats the number of the state branch that wrote
							// the line. Together with sourcePK, it ties each line to the cheque
							// and to the state that produced it.
							MainDB.SHBody.SHBody_sourceState = 1L;
							// bedBes follows the amount fields on every line: 1 where bedehkar
							// holds the price, 2 where bestankar does. Keep the two paired when
							// editing a line.
							MainDB.SHBody.SHBody_bedBes = 2;
							MainDB.SHBody.Insert(PublicVars.publicConString);
							DataTable daryaftaniCodes = new DataTable();
							// This lookup runs after the credit line is already inserted. If
							// asnadDaryaftaniDefCodes has no row for fpCode, the Rows[0] reads
							// below throw and the credit stays without its debit.
							daryaftaniCodes = MainAction.PublicSelect("select * from asnadDaryaftaniDefCodes where fpCode = " + fpCode.ToString());
							MainDB.SHBody.Reset();
							MainDB.SHBody.SHBody_atf = cheque.Rows[0]["pk"].ToString();
							MainDB.SHBody.SHBody_baseSanadDate = cheque.Rows[0]["date"].ToString();
							// Worked example with price 250000. The first line wrote bedehkar 0
							// and bestankar 250000; this one writes bedehkar 250000 and bestankar
							// 0, so debits and credits under the header each total 250000.
							MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(cheque.Rows[0]["price"]);
							MainDB.SHBody.SHBody_bestankar = 0.0;
							MainDB.SHBody.SHBody_description = string.Concat(new string[]
							{
								"دریافت یک فقره چک از ",
								contact.Rows[0]["HAFamily"].ToString(),
								" ",
								contact.Rows[0]["HAName"].ToString(),
								" ",
								contact.Rows[0]["HOName"].ToString()
							});
							MainDB.SHBody.SHBody_FPCode = fpCode;
							MainDB.SHBody.SHBody_headerPK = headerPK;
							MainDB.SHBody.SHBody_kol = Convert.ToInt64(daryaftaniCodes.Rows[0]["kol"]);
							MainDB.SHBody.SHBody_moeen = Convert.ToInt64(daryaftaniCodes.Rows[0]["moeen"]);
							MainDB.SHBody.SHBody_status = 2L;
							MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(daryaftaniCodes.Rows[0]["tafsili1"]);
							MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(daryaftaniCodes.Rows[0]["tafsili2"]);
							MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(daryaftaniCodes.Rows[0]["tafsili3"]);
							MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(daryaftaniCodes.Rows[0]["tafsili4"]);
							MainDB.SHBody.SHBody_type = 2L;
							MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(cheque.Rows[0]["pk"]);
							MainDB.SHBody.SHBody_sourceState = 1L;
							MainDB.SHBody.SHBody_bedBes = 1;
							MainDB.SHBody.Insert(PublicVars.publicConString);
						}
						bool isState2 = cheque.Rows[0]["state"].ToString() == "2";
						if (isState2)
						{
							// State 2 uses no contact codes. It credits the
							// asnadDaryaftaniDefCodes account and debits the
							// asnadDarJaryanDefCodes account, both read by fpCode, so the contact
							// only supplies the description.
							DataTable daryaftaniCodes = new DataTable();
							daryaftaniCodes = MainAction.PublicSelect("select * from asnadDaryaftaniDefCodes where fpCode = " + fpCode.ToString());
							MainDB.SHBody.Reset();
							MainDB.SHBody.SHBody_atf = cheque.Rows[0]["pk"].ToString();
							MainDB.SHBody.SHBody_baseSanadDate = cheque.Rows[0]["date"].ToString();
							MainDB.SHBody.SHBody_bedehkar = 0.0;
							// Credit side: bestankar holds the price and bedBes is set to 2 below.
							MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(cheque.Rows[0]["price"]);
							MainDB.SHBody.SHBody_description = string.Concat(new string[]
							{
								"دریافت یک فقره چک از ",
								contact.Rows[0]["HAFamily"].ToString(),
								" ",
								contact.Rows[0]["HAName"].ToString(),
								" ",
								contact.Rows[0]["HOName"].ToString()
							});
							MainDB.SHBody.SHBody_FPCode = fpCode;
							MainDB.SHBody.SHBody_headerPK = headerPK;
							MainDB.SHBody.SHBody_kol = Convert.ToInt64(daryaftaniCodes.Rows[0]["kol"]);
							MainDB.SHBody.SHBody_moeen = Convert.ToInt64(daryaftaniCodes.Rows[0]["moeen"]);
							MainDB.SHBody.SHBody_status = 2L;
							MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(daryaftaniCodes.Rows[0]["tafsili1"]);
							MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(daryaftaniCodes.Rows[0]["tafsili2"]);
							MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(daryaftaniCodes.Rows[0]["tafsili3"]);
							MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(daryaftaniCodes.Rows[0]["tafsili4"]);
							MainDB.SHBody.SHBody_type = 2L;
							MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(cheque.Rows[0]["pk"]);
							MainDB.SHBody.SHBody_sourceState = 2L;
							MainDB.SHBody.SHBody_bedBes = 2;
							MainDB.SHBody.Insert(PublicVars.publicConString);
							DataTable darJaryanCodes = new DataTable();
							// asnadDarJaryanDefCodes is read only after the credit line is
							// inserted. A missing row for fpCode throws at the first Rows[0] read
							// and leaves that credit unmatched.
							darJaryanCodes = MainAction.PublicSelect("select * from asnadDarJaryanDefCodes where fpCode = " + fpCode.ToString());
							MainDB.SHBody.Reset();
							MainDB.SHBody.SHBody_atf = cheque.Rows[0]["pk"].ToString();
							MainDB.SHBody.SHBody_baseSanadDate = cheque.Rows[0]["date"].ToString();
							// Debit side of state 2. With price 80000 the two lines are bestankar
							// 80000 and bedehkar 80000, both with sourceState 2.
							MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(cheque.Rows[0]["price"]);
							MainDB.SHBody.SHBody_bestankar = 0.0;
							MainDB.SHBody.SHBody_description = string.Concat(new string[]
							{
								"دریافت یک فقره چک از ",
								contact.Rows[0]["HAFamily"].ToString(),
								" ",
								contact.Rows[0]["HAName"].ToString(),
								" ",
								contact.Rows[0]["HOName"].ToString()
							});
							MainDB.SHBody.SHBody_FPCode = fpCode;
							MainDB.SHBody.SHBody_headerPK = headerPK;
							MainDB.SHBody.SHBody_kol = Convert.ToInt64(darJaryanCodes.Rows[0]["kol"]);
							MainDB.SHBody.SHBody_moeen = Convert.ToInt64(darJaryanCodes.Rows[0]["moeen"]);
							MainDB.SHBody.SHBody_status = 2L;
							MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(darJaryanCodes.Rows[0]["tafsili1"]);
							MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(darJaryanCodes.Rows[0]["tafsili2"]);
							MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(darJaryanCodes.Rows[0]["tafsili3"]);
							MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(darJaryanCodes.Rows[0]["tafsili4"]);
							MainDB.SHBody.SHBody_type = 2L;
							MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(cheque.Rows[0]["pk"]);
							MainDB.SHBody.SHBody_sourceState = 2L;
							MainDB.SHBody.SHBody_bedBes = 1;
							MainDB.SHBody.Insert(PublicVars.publicConString);
						}
						bool isState3 = cheque.Rows[0]["state"].ToString() == "3";
						if (isState3)
						{
							// State 3 writes a single line, not a pair, and source picks which
							// one. Source "1" debits the asnadPardakhtaniDefCodes account; source
							// "2" credits the asnadDarJaryanDefCodes account. Any other source
							// writes nothing, leaving the header with no lines.
							bool isSource1 = cheque.Rows[0]["source"].ToString() == "1";
							if (isSource1)
							{
								DataTable pardakhtaniCodes = new DataTable();
								// The code table is read before this branch's only Insert. If it
								// is empty, the method throws with just the header written.
								pardakhtaniCodes = MainAction.PublicSelect("select * from asnadPardakhtaniDefCodes where fpCode = " + fpCode.ToString());
								MainDB.SHBody.Reset();
								MainDB.SHBody.SHBody_atf = cheque.Rows[0]["pk"].ToString();
								MainDB.SHBody.SHBody_baseSanadDate = cheque.Rows[0]["date"].ToString();
								// Debit side: bedehkar holds the price and bedBes is 1.
								MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(cheque.Rows[0]["price"]);
								MainDB.SHBody.SHBody_bestankar = 0.0;
								MainDB.SHBody.SHBody_description = string.Concat(new string[]
								{
									"دریافت یک فقره چک از ",
									contact.Rows[0]["HAFamily"].ToString(),
									" ",
									contact.Rows[0]["HAName"].ToString(),
									" ",
									contact.Rows[0]["HOName"].ToString()
								});
								MainDB.SHBody.SHBody_FPCode = fpCode;
								MainDB.SHBody.SHBody_headerPK = headerPK;
								MainDB.SHBody.SHBody_kol = Convert.ToInt64(pardakhtaniCodes.Rows[0]["kol"]);
								MainDB.SHBody.SHBody_moeen = Convert.ToInt64(pardakhtaniCodes.Rows[0]["moeen"]);
								MainDB.SHBody.SHBody_status = 2L;
								MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(pardakhtaniCodes.Rows[0]["tafsili1"]);
								MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(pardakhtaniCodes.Rows[0]["tafsili2"]);
								MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(pardakhtaniCodes.Rows[0]["tafsili3"]);
								MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(pardakhtaniCodes.Rows[0]["tafsili4"]);
								MainDB.SHBody.SHBody_type = 2L;
								MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(cheque.Rows[0]["pk"]);
								MainDB.SHBody.SHBody_sourceState = 3L;
								MainDB.SHBody.SHBody_bedBes = 1;
								MainDB.SHBody.Insert(PublicVars.publicConString);
							}
							// source is read and compared again rather than with else, but a value
							// cannot equal both "1" and "2", so at most one of the two
							// sub-branches runs.
							bool isSource2 = cheque.Rows[0]["source"].ToString() == "2";
							if (isSource2)
							{
								DataTable darJaryanCodes = new DataTable();
								darJaryanCodes = MainAction.PublicSelect("select * from asnadDarJaryanDefCodes where fpCode = " + fpCode.ToString());
								MainDB.SHBody.Reset();
								MainDB.SHBody.SHBody_atf = cheque.Rows[0]["pk"].ToString();
								MainDB.SHBody.SHBody_baseSanadDate = cheque.Rows[0]["date"].ToString();
								// Credit side: bestankar holds the price and bedBes is 2, the
								// mirror of the source "1" line above.
								MainDB.SHBody.SHBody_bedehkar = 0.0;
								MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(cheque.Rows[0]["price"]);
								MainDB.SHBody.SHBody_description = string.Concat(new string[]
								{
									"دریافت یک فقره چک از ",
									contact.Rows[0]["HAFamily"].ToString(),
									" ",
									contact.Rows[0]["HAName"].ToString(),
									" ",
									contact.Rows[0]["HOName"].ToString()
								});
								MainDB.SHBody.SHBody_FPCode = fpCode;
								MainDB.SHBody.SHBody_headerPK = headerPK;
								MainDB.SHBody.SHBody_kol = Convert.ToInt64(darJaryanCodes.Rows[0]["kol"]);
								MainDB.SHBody.SHBody_moeen = Convert.ToInt64(darJaryanCodes.Rows[0]["moeen"]);
								MainDB.SHBody.SHBody_status = 2L;
								MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(darJaryanCodes.Rows[0]["tafsili1"]);
								MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(darJaryanCodes.Rows[0]["tafsili2"]);
								MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(darJaryanCodes.Rows[0]["tafsili3"]);
								MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(darJaryanCodes.Rows[0]["tafsili4"]);
								MainDB.SHBody.SHBody_type = 2L;
								MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(cheque.Rows[0]["pk"]);
								MainDB.SHBody.SHBody_sourceState = 3L;
								MainDB.SHBody.SHBody_bedBes = 2;
								MainDB.SHBody.Insert(PublicVars.publicConString);
							}
						}
						bool isState4 = cheque.Rows[0]["state"].ToString() == "4";
						if (isState4)
						{
							// State 4 writes only for source "1", as one credit line to the
							// asnadDaryaftaniDefCodes account. No branch handles source "2", so
							// that case, like any other source, leaves the header with no lines.
							bool isSource1 = cheque.Rows[0]["source"].ToString() == "1";
							if (isSource1)
							{
								DataTable daryaftaniCodes = new DataTable();
								daryaftaniCodes = MainAction.PublicSelect("select * from asnadDaryaftaniDefCodes where fpCode = " + fpCode.ToString());
								MainDB.SHBody.Reset();
								MainDB.SHBody.SHBody_atf = cheque.Rows[0]["pk"].ToString();
								MainDB.SHBody.SHBody_baseSanadDate = cheque.Rows[0]["date"].ToString();
								// With price 120000 this line is bedehkar 0, bestankar 120000 and
								// bedBes 2, with sourceState 4.
								MainDB.SHBody.SHBody_bedehkar = 0.0;
								MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(cheque.Rows[0]["price"]);
								MainDB.SHBody.SHBody_description = string.Concat(new string[]
								{
									"دریافت یک فقره چک از ",
									contact.Rows[0]["HAFamily"].ToString(),
									" ",
									contact.Rows[0]["HAName"].ToString(),
									" ",
									contact.Rows[0]["HOName"].ToString()
								});
								MainDB.SHBody.SHBody_FPCode = fpCode;
								MainDB.SHBody.SHBody_headerPK = headerPK;
								MainDB.SHBody.SHBody_kol = Convert.ToInt64(daryaftaniCodes.Rows[0]["kol"]);
								MainDB.SHBody.SHBody_moeen = Convert.ToInt64(daryaftaniCodes.Rows[0]["moeen"]);
								MainDB.SHBody.SHBody_status = 2L;
								MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(daryaftaniCodes.Rows[0]["tafsili1"]);
								MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(daryaftaniCodes.Rows[0]["tafsili2"]);
								MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(daryaftaniCodes.Rows[0]["tafsili3"]);
								MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(daryaftaniCodes.Rows[0]["tafsili4"]);
								MainDB.SHBody.SHBody_type = 2L;
								MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(cheque.Rows[0]["pk"]);
								MainDB.SHBody.SHBody_sourceState = 4L;
								MainDB.SHBody.SHBody_bedBes = 2;
								MainDB.SHBody.Insert(PublicVars.publicConString);
							}
						}
						// States 5, 6 and 7 each write a pair: the credit goes to a configured
						// account first, then the same amount is debited to the contact's own
						// codes from contact.
						bool isState5 = cheque.Rows[0]["state"].ToString() == "5";
						if (isState5)
						{
							DataTable daryaftaniCodes = new DataTable();
							// State 5 credits the asnadDaryaftaniDefCodes account and debits the
							// contact. It is read before the first Insert, so an empty table stops
							// the method before any line is written.
							daryaftaniCodes = MainAction.PublicSelect("select * from asnadDaryaftaniDefCodes where fpCode = " + fpCode.ToString());
							MainDB.SHBody.Reset();
							MainDB.SHBody.SHBody_atf = cheque.Rows[0]["pk"].ToString();
							MainDB.SHBody.SHBody_baseSanadDate = cheque.Rows[0]["date"].ToString();
							MainDB.SHBody.SHBody_bedehkar = 0.0;
							MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(cheque.Rows[0]["price"]);
							MainDB.SHBody.SHBody_description = string.Concat(new string[]
							{
								"دریافت یک فقره چک از ",
								contact.Rows[0]["HAFamily"].ToString(),
								" ",
								contact.Rows[0]["HAName"].ToString(),
								" ",
								contact.Rows[0]["HOName"].ToString()
							});
							MainDB.SHBody.SHBody_FPCode = fpCode;
							MainDB.SHBody.SHBody_headerPK = headerPK;
							MainDB.SHBody.SHBody_kol = Convert.ToInt64(daryaftaniCodes.Rows[0]["kol"]);
							MainDB.SHBody.SHBody_moeen = Convert.ToInt64(daryaftaniCodes.Rows[0]["moeen"]);
							MainDB.SHBody.SHBody_status = 2L;
							MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(daryaftaniCodes.Rows[0]["tafsili1"]);
							MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(daryaftaniCodes.Rows[0]["tafsili2"]);
							MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(daryaftaniCodes.Rows[0]["tafsili3"]);
							MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(daryaftaniCodes.Rows[0]["tafsili4"]);
							MainDB.SHBody.SHBody_type = 2L;
							MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(cheque.Rows[0]["pk"]);
							MainDB.SHBody.SHBody_sourceState = 5L;
							MainDB.SHBody.SHBody_bedBes = 2;
							MainDB.SHBody.Insert(PublicVars.publicConString);
							// The Reset between the two Inserts is what lets the second line reuse
							// MainDB.SHBody. It then reassigns every field with the amounts
							// swapped and the contact's codes in place of the default ones.
							MainDB.SHBody.Reset();
							MainDB.SHBody.SHBody_atf = cheque.Rows[0]["pk"].ToString();
							MainDB.SHBody.SHBody_baseSanadDate = cheque.Rows[0]["date"].ToString();
							MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(cheque.Rows[0]["price"]);
							MainDB.SHBody.SHBody_bestankar = 0.0;
							MainDB.SHBody.SHBody_description = string.Concat(new string[]
							{
								"دریافت یک فقره چک از ",
								contact.Rows[0]["HAFamily"].ToString(),
								" ",
								contact.Rows[0]["HAName"].ToString(),
								" ",
								contact.Rows[0]["HOName"].ToString()
							});
							MainDB.SHBody.SHBody_FPCode = fpCode;
							MainDB.SHBody.SHBody_headerPK = headerPK;
							// Convert.ToInt64 throws on a DBNull code column. That would stop the
							// method after the credit line above is already inserted.
							MainDB.SHBody.SHBody_kol = Convert.ToInt64(contact.Rows[0]["kol"]);
							MainDB.SHBody.SHBody_moeen = Convert.ToInt64(contact.Rows[0]["moeen"]);
							MainDB.SHBody.SHBody_status = 2L;
							MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(contact.Rows[0]["tafsili1"]);
							MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(contact.Rows[0]["tafsili2"]);
							MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(contact.Rows[0]["tafsili3"]);
							MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(contact.Rows[0]["tafsili4"]);
							MainDB.SHBody.SHBody_type = 2L;
							MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(cheque.Rows[0]["pk"]);
							MainDB.SHBody.SHBody_sourceState = 5L;
							MainDB.SHBody.SHBody_bedBes = 1;
							MainDB.SHBody.Insert(PublicVars.publicConString);
						}
						bool isState6 = cheque.Rows[0]["state"].ToString() == "6";
						if (isState6)
						{
							DataTable pardakhtaniCodes = new DataTable();
							// State 6 matches state 5 except that the credit goes to the
							// asnadPardakhtaniDefCodes account and sourceState is 6.
							pardakhtaniCodes = MainAction.PublicSelect("select * from asnadPardakhtaniDefCodes where fpCode = " + fpCode.ToString());
							MainDB.SHBody.Reset();
							MainDB.SHBody.SHBody_atf = cheque.Rows[0]["pk"].ToString();
							MainDB.SHBody.SHBody_baseSanadDate = cheque.Rows[0]["date"].ToString();
							MainDB.SHBody.SHBody_bedehkar = 0.0;
							MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(cheque.Rows[0]["price"]);
							MainDB.SHBody.SHBody_description = string.Concat(new string[]
							{
								"دریافت یک فقره چک از ",
								contact.Rows[0]["HAFamily"].ToString(),
								" ",
								contact.Rows[0]["HAName"].ToString(),
								" ",
								contact.Rows[0]["HOName"].ToString()
							});
							MainDB.SHBody.SHBody_FPCode = fpCode;
							MainDB.SHBody.SHBody_headerPK = headerPK;
							MainDB.SHBody.SHBody_kol = Convert.ToInt64(pardakhtaniCodes.Rows[0]["kol"]);
							MainDB.SHBody.SHBody_moeen = Convert.ToInt64(pardakhtaniCodes.Rows[0]["moeen"]);
							MainDB.SHBody.SHBody_status = 2L;
							MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(pardakhtaniCodes.Rows[0]["tafsili1"]);
							MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(pardakhtaniCodes.Rows[0]["tafsili2"]);
							MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(pardakhtaniCodes.Rows[0]["tafsili3"]);
							MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(pardakhtaniCodes.Rows[0]["tafsili4"]);
							MainDB.SHBody.SHBody_type = 2L;
							MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(cheque.Rows[0]["pk"]);
							MainDB.SHBody.SHBody_sourceState = 6L;
							MainDB.SHBody.SHBody_bedBes = 2;
							MainDB.SHBody.Insert(PublicVars.publicConString);
							MainDB.SHBody.Reset();
							MainDB.SHBody.SHBody_atf = cheque.Rows[0]["pk"].ToString();
							MainDB.SHBody.SHBody_baseSanadDate = cheque.Rows[0]["date"].ToString();
							// Worked example with price 40000. The first line wrote bestankar
							// 40000 with bedBes 2 on the asnadPardakhtaniDefCodes account; this
							// one writes bedehkar 40000 with bedBes 1 on the contact's codes.
							MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(cheque.Rows[0]["price"]);
							MainDB.SHBody.SHBody_bestankar = 0.0;
							MainDB.SHBody.SHBody_description = string.Concat(new string[]
							{
								"دریافت یک فقره چک از ",
								contact.Rows[0]["HAFamily"].ToString(),
								" ",
								contact.Rows[0]["HAName"].ToString(),
								" ",
								contact.Rows[0]["HOName"].ToString()
							});
							MainDB.SHBody.SHBody_FPCode = fpCode;
							MainDB.SHBody.SHBody_headerPK = headerPK;
							MainDB.SHBody.SHBody_kol = Convert.ToInt64(contact.Rows[0]["kol"]);
							MainDB.SHBody.SHBody_moeen = Convert.ToInt64(contact.Rows[0]["moeen"]);
							MainDB.SHBody.SHBody_status = 2L;
							MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(contact.Rows[0]["tafsili1"]);
							MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(contact.Rows[0]["tafsili2"]);
							MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(contact.Rows[0]["tafsili3"]);
							MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(contact.Rows[0]["tafsili4"]);
							MainDB.SHBody.SHBody_type = 2L;
							MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(cheque.Rows[0]["pk"]);
							MainDB.SHBody.SHBody_sourceState = 6L;
							MainDB.SHBody.SHBody_bedBes = 1;
							MainDB.SHBody.Insert(PublicVars.publicConString);
						}
						bool isState7 = cheque.Rows[0]["state"].ToString() == "7";
						if (isState7)
						{
							DataTable daryaftaniCodes = new DataTable();
							// State 7 writes the same two lines as state 5: the same code sources,
							// sides and amounts, with sourceState 7 instead of 5.
							daryaftaniCodes = MainAction.PublicSelect("select * from asnadDaryaftaniDefCodes where fpCode = " + fpCode.ToString());
							MainDB.SHBody.Reset();
							MainDB.SHBody.SHBody_atf = cheque.Rows[0]["pk"].ToString();
							MainDB.SHBody.SHBody_baseSanadDate = cheque.Rows[0]["date"].ToString();
							MainDB.SHBody.SHBody_bedehkar = 0.0;
							MainDB.SHBody.SHBody_bestankar = Convert.ToDouble(cheque.Rows[0]["price"]);
							MainDB.SHBody.SHBody_description = string.Concat(new string[]
							{
								"دریافت یک فقره چک از ",
								contact.Rows[0]["HAFamily"].ToString(),
								" ",
								contact.Rows[0]["HAName"].ToString(),
								" ",
								contact.Rows[0]["HOName"].ToString()
							});
							MainDB.SHBody.SHBody_FPCode = fpCode;
							MainDB.SHBody.SHBody_headerPK = headerPK;
							MainDB.SHBody.SHBody_kol = Convert.ToInt64(daryaftaniCodes.Rows[0]["kol"]);
							MainDB.SHBody.SHBody_moeen = Convert.ToInt64(daryaftaniCodes.Rows[0]["moeen"]);
							MainDB.SHBody.SHBody_status = 2L;
							MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(daryaftaniCodes.Rows[0]["tafsili1"]);
							MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(daryaftaniCodes.Rows[0]["tafsili2"]);
							MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(daryaftaniCodes.Rows[0]["tafsili3"]);
							MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(daryaftaniCodes.Rows[0]["tafsili4"]);
							MainDB.SHBody.SHBody_type = 2L;
							MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(cheque.Rows[0]["pk"]);
							MainDB.SHBody.SHBody_sourceState = 7L;
							MainDB.SHBody.SHBody_bedBes = 2;
							// After this Insert, the object is reset and refilled for the debit
							// line. It takes kol, moeen and tafsili1 to tafsili4 from the contact
							// row read at the start.
							MainDB.SHBody.Insert(PublicVars.publicConString);
							MainDB.SHBody.Reset();
							MainDB.SHBody.SHBody_atf = cheque.Rows[0]["pk"].ToString();
							MainDB.SHBody.SHBody_baseSanadDate = cheque.Rows[0]["date"].ToString();
							MainDB.SHBody.SHBody_bedehkar = Convert.ToDouble(cheque.Rows[0]["price"]);
							MainDB.SHBody.SHBody_bestankar = 0.0;
							MainDB.SHBody.SHBody_description = string.Concat(new string[]
							{
								"دریافت یک فقره چک از ",
								contact.Rows[0]["HAFamily"].ToString(),
								" ",
								contact.Rows[0]["HAName"].ToString(),
								" ",
								contact.Rows[0]["HOName"].ToString()
							});
							MainDB.SHBody.SHBody_FPCode = fpCode;
							MainDB.SHBody.SHBody_headerPK = headerPK;
							MainDB.SHBody.SHBody_kol = Convert.ToInt64(contact.Rows[0]["kol"]);
							MainDB.SHBody.SHBody_moeen = Convert.ToInt64(contact.Rows[0]["moeen"]);
							MainDB.SHBody.SHBody_status = 2L;
							MainDB.SHBody.SHBody_tafsili1 = Convert.ToInt64(contact.Rows[0]["tafsili1"]);
							MainDB.SHBody.SHBody_tafsili2 = Convert.ToInt64(contact.Rows[0]["tafsili2"]);
							MainDB.SHBody.SHBody_tafsili3 = Convert.ToInt64(contact.Rows[0]["tafsili3"]);
							MainDB.SHBody.SHBody_tafsili4 = Convert.ToInt64(contact.Rows[0]["tafsili4"]);
							MainDB.SHBody.SHBody_type = 2L;
							MainDB.SHBody.SHBody_sourcePK = Convert.ToInt64(cheque.Rows[0]["pk"]);
							// Both state 7 lines carry sourceState 7, which is the only field
							// telling them apart from the state 5 pair for the same cheque.
							MainDB.SHBody.SHBody_sourceState = 7L;
							MainDB.SHBody.SHBody_bedBes = 1;
							MainDB.SHBody.Insert(PublicVars.publicConString);
						}
					}
				}
			}
		}
	}
}
