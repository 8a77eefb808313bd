/*
 * Saves six account codes (kol, moeen and tafsili1 through tafsili4) as the default coding for the
 * item chosen in listBox1 and the current PublicVars.fpCode. Each code is read from the Tag of its
 * label. buttonX4_Click refuses to save if any of the six Tags is null. Otherwise it writes an
 * entry to UsersHistory and then runs the one branch whose number matches listBox1.SelectedIndex.
 * Most branches delete the period's rows in their own table and insert a new row through a holder
 * reached via MainDB. The rest update a row that already exists or insert one, so columns owned by
 * other list items survive.
 */
using Public.DBManagement;
using System;
using System.Data;
using System.Windows.Forms;

namespace Public;

public partial class DefineSpecialCodes : Form
{
	/// <summary>
	/// Handles the save click in a fixed order: validate, write history, write the codes, then
	/// confirm. History is stored first. If a later database call throws, the history row is
	/// already saved. The code table may then be unchanged or, in the delete-then-insert branches,
	/// left without rows for the period. No exception is caught here.
	/// </summary>
	private void buttonX4_Click(object sender, EventArgs e)
	{
		// All six Tags must be non-null, and the labels' Text is never checked. Because of this
		// guard, every Convert.ToInt64 call below gets a non-null Tag, and no Tag?.ToString() call
		// in the update statements yields null. A Tag that Convert.ToInt64 cannot read still
		// passes this check and throws later, after the history entry has been written.
		if (LKol1.Tag == null || LMoeen1.Tag == null || LTafsili1_1.Tag == null || LTafsili2_1.Tag == null || LTafsili3_1.Tag == null || LTafsili4_1.Tag == null)
		{
			// Warns that the coding was not entered correctly and stops before any write, so
			// neither the history nor any code table changes.
			MessageBox.Show("کاربر گرامی ، کدینگ به صورت صحیح وارد نشده است", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			// Focus moves to buttonX5 after the warning, and the return that follows leaves the
			// method with no database work done.
			buttonX5.Focus();
			return;
		}
		// The UsersHistory holder is used through MainDB and is not created in this method. It is
		// therefore reset first, then filled field by field, and finally written by the Insert
		// call at the end of this group.
		MainDB.UsersHistory.Reset();
		MainDB.UsersHistory.UsersHistory_date = Class1.GetCurrentDate();
		// The description begins with the selected list item. Then, for each of the six levels, it
		// joins the old text to the new trimmed label text. The old values come from oldKolText
		// through oldTafsili4Text, which this method reads but never assigns. For item X with old
		// kol text A and new kol text B, it continues as 'X | A به B و ...'. If nothing is
		// selected, SelectedItem is null and the ToString call throws here, before the history
		// insert.
		MainDB.UsersHistory.UsersHistory_description = "تغییر کدینگ پیش فرض " + listBox1.SelectedItem.ToString() + " | " + oldKolText + " به " + LKol1.Text.Trim() + " و " + oldMoeenText + " به " + LMoeen1.Text.Trim() + " و " + oldTafsili1Text + " به " + LTafsili1_1.Text.Trim() + " و " + oldTafsili2Text + " به " + LTafsili2_1.Text.Trim() + " و " + oldTafsili3Text + " به " + LTafsili3_1.Text.Trim() + " و " + oldTafsili4Text + " به " + LTafsili4_1.Text.Trim();
		MainDB.UsersHistory.UsersHistory_time = Class1.GetCurrentTime();
		MainDB.UsersHistory.UsersHistory_userName = PublicVars.userName;
		// PublicVars.userPK goes through Convert.ToInt64. It must therefore hold a value
		// convertible to a 64-bit integer, or this line throws and no history row is inserted.
		MainDB.UsersHistory.UsersHistory_userPK = Convert.ToInt64(PublicVars.userPK);
		MainDB.UsersHistory.UsersHistory_fpCode = PublicVars.fpCode;
		// The source string 'defineDefCodes' is the same for every list index. The item that was
		// saved can be told only from the description text built above.
		MainDB.UsersHistory.UsersHistory_source = "defineDefCodes";
		// The history row is inserted before any code table is touched. It is inserted even when
		// the selected index matches no branch below.
		MainDB.UsersHistory.Insert(PublicVars.publicConString);
		// Each index from 0 to 48 has its own if block. They are separate ifs rather than
		// else-ifs, but nothing inside a block changes the selection, so at most one block runs
		// per click. Indices 0 to 21, 23 to 41 and 43 share one pattern. Each deletes the item's
		// rows for the current fpCode, resets that table's holder, copies fpCode and the six Tags
		// into it, and inserts.
		if (listBox1.SelectedIndex == 0)
		{
			// The delete runs before the holder is filled and inserted. A second save of index 0
			// therefore replaces the first instead of adding a row beside it. With fpCode 7 the
			// statement is 'delete from EvberaDefCodes where fpCode = 7'.
			MainAction.PublicIUD("delete from EvberaDefCodes where fpCode = " + PublicVars.fpCode.ToString());
			// The holder is reset before its fields are set. It is reached through MainDB and not
			// created here, so one holder serves every save of this index.
			MainDB.EvberaDefCodes.Reset();
			MainDB.EvberaDefCodes.EvberaDefCodes_fpCode = PublicVars.fpCode;
			// Convert.ToInt64 accepts a boxed number or a numeric string such as '1203' as the
			// Tag. A non-numeric string throws FormatException, and by then the delete above has
			// already run and the holder is only partly filled.
			MainDB.EvberaDefCodes.EvberaDefCodes_kol = Convert.ToInt64(LKol1.Tag);
			MainDB.EvberaDefCodes.EvberaDefCodes_moeen = Convert.ToInt64(LMoeen1.Tag);
			MainDB.EvberaDefCodes.EvberaDefCodes_tafsili1 = Convert.ToInt64(LTafsili1_1.Tag);
			MainDB.EvberaDefCodes.EvberaDefCodes_tafsili2 = Convert.ToInt64(LTafsili2_1.Tag);
			MainDB.EvberaDefCodes.EvberaDefCodes_tafsili3 = Convert.ToInt64(LTafsili3_1.Tag);
			MainDB.EvberaDefCodes.EvberaDefCodes_tafsili4 = Convert.ToInt64(LTafsili4_1.Tag);
			// Insert takes PublicVars.publicConString, the same connection string used for the
			// history entry, so both writes go to one database.
			MainDB.EvberaDefCodes.Insert(PublicVars.publicConString);
		}
		// Index 1 repeats the index 0 sequence against Bank1DefCodes: delete the period's rows,
		// reset the holder, set fpCode and the six codes from LKol1 through LTafsili4_1, and
		// insert.
		if (listBox1.SelectedIndex == 1)
		{
			// With fpCode 12 this reads 'delete from Bank1DefCodes where fpCode = 12'. fpCode is
			// written as its ToString() form, with no quoting.
			MainAction.PublicIUD("delete from Bank1DefCodes where fpCode = " + PublicVars.fpCode.ToString());
			MainDB.Bank1DefCodes.Reset();
			MainDB.Bank1DefCodes.Bank1DefCodes_fpCode = PublicVars.fpCode;
			MainDB.Bank1DefCodes.Bank1DefCodes_kol = Convert.ToInt64(LKol1.Tag);
			MainDB.Bank1DefCodes.Bank1DefCodes_moeen = Convert.ToInt64(LMoeen1.Tag);
			MainDB.Bank1DefCodes.Bank1DefCodes_tafsili1 = Convert.ToInt64(LTafsili1_1.Tag);
			MainDB.Bank1DefCodes.Bank1DefCodes_tafsili2 = Convert.ToInt64(LTafsili2_1.Tag);
			MainDB.Bank1DefCodes.Bank1DefCodes_tafsili3 = Convert.ToInt64(LTafsili3_1.Tag);
			MainDB.Bank1DefCodes.Bank1DefCodes_tafsili4 = Convert.ToInt64(LTafsili4_1.Tag);
			MainDB.Bank1DefCodes.Insert(PublicVars.publicConString);
		}
		// Index 2 clears and rewrites the contacts defaults in the same delete-then-insert way.
		if (listBox1.SelectedIndex == 2)
		{
			// The SQL names contactsDefCodes in lower case while the holder is ContactsDefCodes.
			// On this holder only the fpCode field is spelled ContactsDefCodes_FPCode. The six
			// code fields use the usual kol, moeen and tafsili names.
			MainAction.PublicIUD("delete from contactsDefCodes where fpCode = " + PublicVars.fpCode.ToString());
			MainDB.ContactsDefCodes.Reset();
			MainDB.ContactsDefCodes.ContactsDefCodes_FPCode = PublicVars.fpCode;
			MainDB.ContactsDefCodes.ContactsDefCodes_kol = Convert.ToInt64(LKol1.Tag);
			MainDB.ContactsDefCodes.ContactsDefCodes_moeen = Convert.ToInt64(LMoeen1.Tag);
			MainDB.ContactsDefCodes.ContactsDefCodes_tafsili1 = Convert.ToInt64(LTafsili1_1.Tag);
			MainDB.ContactsDefCodes.ContactsDefCodes_tafsili2 = Convert.ToInt64(LTafsili2_1.Tag);
			MainDB.ContactsDefCodes.ContactsDefCodes_tafsili3 = Convert.ToInt64(LTafsili3_1.Tag);
			MainDB.ContactsDefCodes.ContactsDefCodes_tafsili4 = Convert.ToInt64(LTafsili4_1.Tag);
			MainDB.ContactsDefCodes.Insert(PublicVars.publicConString);
		}
		// Indices 3, 4 and 5 write AsnadDaryaftaniDefCodes, AsnadDarJaryanDefCodes and
		// AsnadPardakhtaniDefCodes. Each delete removes only that table's rows for the period.
		if (listBox1.SelectedIndex == 3)
		{
			MainAction.PublicIUD("delete from AsnadDaryaftaniDefCodes where fpCode = " + PublicVars.fpCode.ToString());
			MainDB.AsnadDaryaftaniDefCodes.Reset();
			MainDB.AsnadDaryaftaniDefCodes.AsnadDaryaftaniDefCodes_fpCode = PublicVars.fpCode;
			MainDB.AsnadDaryaftaniDefCodes.AsnadDaryaftaniDefCodes_kol = Convert.ToInt64(LKol1.Tag);
			MainDB.AsnadDaryaftaniDefCodes.AsnadDaryaftaniDefCodes_moeen = Convert.ToInt64(LMoeen1.Tag);
			MainDB.AsnadDaryaftaniDefCodes.AsnadDaryaftaniDefCodes_tafsili1 = Convert.ToInt64(LTafsili1_1.Tag);
			MainDB.AsnadDaryaftaniDefCodes.AsnadDaryaftaniDefCodes_tafsili2 = Convert.ToInt64(LTafsili2_1.Tag);
			MainDB.AsnadDaryaftaniDefCodes.AsnadDaryaftaniDefCodes_tafsili3 = Convert.ToInt64(LTafsili3_1.Tag);
			MainDB.AsnadDaryaftaniDefCodes.AsnadDaryaftaniDefCodes_tafsili4 = Convert.ToInt64(LTafsili4_1.Tag);
			MainDB.AsnadDaryaftaniDefCodes.Insert(PublicVars.publicConString);
		}
		// Index 4 deletes before inserting, so saving it twice in a row still leaves one stored
		// set for the period.
		if (listBox1.SelectedIndex == 4)
		{
			MainAction.PublicIUD("delete from AsnadDarJaryanDefCodes where fpCode = " + PublicVars.fpCode.ToString());
			MainDB.AsnadDarJaryanDefCodes.Reset();
			MainDB.AsnadDarJaryanDefCodes.AsnadDarJaryanDefCodes_fpCode = PublicVars.fpCode;
			MainDB.AsnadDarJaryanDefCodes.AsnadDarJaryanDefCodes_kol = Convert.ToInt64(LKol1.Tag);
			MainDB.AsnadDarJaryanDefCodes.AsnadDarJaryanDefCodes_moeen = Convert.ToInt64(LMoeen1.Tag);
			MainDB.AsnadDarJaryanDefCodes.AsnadDarJaryanDefCodes_tafsili1 = Convert.ToInt64(LTafsili1_1.Tag);
			MainDB.AsnadDarJaryanDefCodes.AsnadDarJaryanDefCodes_tafsili2 = Convert.ToInt64(LTafsili2_1.Tag);
			MainDB.AsnadDarJaryanDefCodes.AsnadDarJaryanDefCodes_tafsili3 = Convert.ToInt64(LTafsili3_1.Tag);
			MainDB.AsnadDarJaryanDefCodes.AsnadDarJaryanDefCodes_tafsili4 = Convert.ToInt64(LTafsili4_1.Tag);
			MainDB.AsnadDarJaryanDefCodes.Insert(PublicVars.publicConString);
		}
		// Index 5 fills its holder in the same kol, moeen, tafsili1 to tafsili4 order as the
		// blocks above.
		if (listBox1.SelectedIndex == 5)
		{
			MainAction.PublicIUD("delete from AsnadPardakhtaniDefCodes where fpCode = " + PublicVars.fpCode.ToString());
			MainDB.AsnadPardakhtaniDefCodes.Reset();
			MainDB.AsnadPardakhtaniDefCodes.AsnadPardakhtaniDefCodes_fpCode = PublicVars.fpCode;
			MainDB.AsnadPardakhtaniDefCodes.AsnadPardakhtaniDefCodes_kol = Convert.ToInt64(LKol1.Tag);
			MainDB.AsnadPardakhtaniDefCodes.AsnadPardakhtaniDefCodes_moeen = Convert.ToInt64(LMoeen1.Tag);
			MainDB.AsnadPardakhtaniDefCodes.AsnadPardakhtaniDefCodes_tafsili1 = Convert.ToInt64(LTafsili1_1.Tag);
			MainDB.AsnadPardakhtaniDefCodes.AsnadPardakhtaniDefCodes_tafsili2 = Convert.ToInt64(LTafsili2_1.Tag);
			MainDB.AsnadPardakhtaniDefCodes.AsnadPardakhtaniDefCodes_tafsili3 = Convert.ToInt64(LTafsili3_1.Tag);
			MainDB.AsnadPardakhtaniDefCodes.AsnadPardakhtaniDefCodes_tafsili4 = Convert.ToInt64(LTafsili4_1.Tag);
			MainDB.AsnadPardakhtaniDefCodes.Insert(PublicVars.publicConString);
		}
		// Indices 6 to 9 use holders whose code fields carry a prefix (tforoosh, tbForoosh,
		// tKharid, tbKharid) instead of plain kol and moeen names. The same six labels still feed
		// them. The delete statement names the table without those prefixes, because it filters
		// only on fpCode.
		if (listBox1.SelectedIndex == 6)
		{
			MainAction.PublicIUD("delete from TakhfifatForooshDefCodes where fpCode = " + PublicVars.fpCode.ToString());
			MainDB.TakhfifatForooshDefCodes.Reset();
			MainDB.TakhfifatForooshDefCodes.TakhfifatForooshDefCodes_fpCode = PublicVars.fpCode;
			// LKol1 feeds the Kol field and LMoeen1 the Moeen field. LTafsili1_1 through
			// LTafsili4_1 feed Tafsili1 through Tafsili4, the same mapping every other block uses.
			MainDB.TakhfifatForooshDefCodes.TakhfifatForooshDefCodes_tforooshKol = Convert.ToInt64(LKol1.Tag);
			MainDB.TakhfifatForooshDefCodes.TakhfifatForooshDefCodes_tforooshMoeen = Convert.ToInt64(LMoeen1.Tag);
			MainDB.TakhfifatForooshDefCodes.TakhfifatForooshDefCodes_tforooshTafsili1 = Convert.ToInt64(LTafsili1_1.Tag);
			MainDB.TakhfifatForooshDefCodes.TakhfifatForooshDefCodes_tforooshTafsili2 = Convert.ToInt64(LTafsili2_1.Tag);
			MainDB.TakhfifatForooshDefCodes.TakhfifatForooshDefCodes_tforooshTafsili3 = Convert.ToInt64(LTafsili3_1.Tag);
			MainDB.TakhfifatForooshDefCodes.TakhfifatForooshDefCodes_tforooshTafsili4 = Convert.ToInt64(LTafsili4_1.Tag);
			MainDB.TakhfifatForooshDefCodes.Insert(PublicVars.publicConString);
		}
		// Index 7 uses the tbForoosh-prefixed fields of TakhfifatBForooshDefCodes but is otherwise
		// the same as index 6.
		if (listBox1.SelectedIndex == 7)
		{
			MainAction.PublicIUD("delete from TakhfifatBForooshDefCodes where fpCode = " + PublicVars.fpCode.ToString());
			MainDB.TakhfifatBForooshDefCodes.Reset();
			MainDB.TakhfifatBForooshDefCodes.TakhfifatBForooshDefCodes_fpCode = PublicVars.fpCode;
			MainDB.TakhfifatBForooshDefCodes.TakhfifatBForooshDefCodes_tbForooshKol = Convert.ToInt64(LKol1.Tag);
			MainDB.TakhfifatBForooshDefCodes.TakhfifatBForooshDefCodes_tbForooshMoeen = Convert.ToInt64(LMoeen1.Tag);
			MainDB.TakhfifatBForooshDefCodes.TakhfifatBForooshDefCodes_tbForooshTafsili1 = Convert.ToInt64(LTafsili1_1.Tag);
			MainDB.TakhfifatBForooshDefCodes.TakhfifatBForooshDefCodes_tbForooshTafsili2 = Convert.ToInt64(LTafsili2_1.Tag);
			MainDB.TakhfifatBForooshDefCodes.TakhfifatBForooshDefCodes_tbForooshTafsili3 = Convert.ToInt64(LTafsili3_1.Tag);
			MainDB.TakhfifatBForooshDefCodes.TakhfifatBForooshDefCodes_tbForooshTafsili4 = Convert.ToInt64(LTafsili4_1.Tag);
			MainDB.TakhfifatBForooshDefCodes.Insert(PublicVars.publicConString);
		}
		// Index 8 writes TakhfifatKharidDefCodes through tKharid-prefixed fields, after deleting
		// the period's earlier rows.
		if (listBox1.SelectedIndex == 8)
		{
			MainAction.PublicIUD("delete from TakhfifatKharidDefCodes where fpCode = " + PublicVars.fpCode.ToString());
			MainDB.TakhfifatKharidDefCodes.Reset();
			MainDB.TakhfifatKharidDefCodes.TakhfifatKharidDefCodes_fpCode = PublicVars.fpCode;
			MainDB.TakhfifatKharidDefCodes.TakhfifatKharidDefCodes_tKharidKol = Convert.ToInt64(LKol1.Tag);
			MainDB.TakhfifatKharidDefCodes.TakhfifatKharidDefCodes_tKharidMoeen = Convert.ToInt64(LMoeen1.Tag);
			MainDB.TakhfifatKharidDefCodes.TakhfifatKharidDefCodes_tKharidTafsili1 = Convert.ToInt64(LTafsili1_1.Tag);
			MainDB.TakhfifatKharidDefCodes.TakhfifatKharidDefCodes_tKharidTafsili2 = Convert.ToInt64(LTafsili2_1.Tag);
			MainDB.TakhfifatKharidDefCodes.TakhfifatKharidDefCodes_tKharidTafsili3 = Convert.ToInt64(LTafsili3_1.Tag);
			MainDB.TakhfifatKharidDefCodes.TakhfifatKharidDefCodes_tKharidTafsili4 = Convert.ToInt64(LTafsili4_1.Tag);
			MainDB.TakhfifatKharidDefCodes.Insert(PublicVars.publicConString);
		}
		// Index 9 writes TakhfifatBKharidDefCodes through tbKharid-prefixed fields. This is the
		// last of the prefixed-field blocks.
		if (listBox1.SelectedIndex == 9)
		{
			MainAction.PublicIUD("delete from TakhfifatBKharidDefCodes where fpCode = " + PublicVars.fpCode.ToString());
			MainDB.TakhfifatBKharidDefCodes.Reset();
			MainDB.TakhfifatBKharidDefCodes.TakhfifatBKharidDefCodes_fpCode = PublicVars.fpCode;
			MainDB.TakhfifatBKharidDefCodes.TakhfifatBKharidDefCodes_tbKharidKol = Convert.ToInt64(LKol1.Tag);
			MainDB.TakhfifatBKharidDefCodes.TakhfifatBKharidDefCodes_tbKharidMoeen = Convert.ToInt64(LMoeen1.Tag);
			MainDB.TakhfifatBKharidDefCodes.TakhfifatBKharidDefCodes_tbKharidTafsili1 = Convert.ToInt64(LTafsili1_1.Tag);
			MainDB.TakhfifatBKharidDefCodes.TakhfifatBKharidDefCodes_tbKharidTafsili2 = Convert.ToInt64(LTafsili2_1.Tag);
			MainDB.TakhfifatBKharidDefCodes.TakhfifatBKharidDefCodes_tbKharidTafsili3 = Convert.ToInt64(LTafsili3_1.Tag);
			MainDB.TakhfifatBKharidDefCodes.TakhfifatBKharidDefCodes_tbKharidTafsili4 = Convert.ToInt64(LTafsili4_1.Tag);
			MainDB.TakhfifatBKharidDefCodes.Insert(PublicVars.publicConString);
		}
		// Indices 10 to 13 name their tables in lower case in the delete (afforooshDefCodes,
		// afbforooshDefCodes, afkharidDefCodes, afbkharidDefCodes). Their holders are
		// AFForooshDefCodes, AFBForooshDefCodes, AFKharidDefCodes and AFBKharidDefCodes.
		if (listBox1.SelectedIndex == 10)
		{
			MainAction.PublicIUD("delete from afforooshDefCodes where fpCode = " + PublicVars.fpCode.ToString());
			MainDB.AFForooshDefCodes.Reset();
			MainDB.AFForooshDefCodes.AFForooshDefCodes_fpCode = PublicVars.fpCode;
			MainDB.AFForooshDefCodes.AFForooshDefCodes_kol = Convert.ToInt64(LKol1.Tag);
			MainDB.AFForooshDefCodes.AFForooshDefCodes_moeen = Convert.ToInt64(LMoeen1.Tag);
			MainDB.AFForooshDefCodes.AFForooshDefCodes_tafsili1 = Convert.ToInt64(LTafsili1_1.Tag);
			MainDB.AFForooshDefCodes.AFForooshDefCodes_tafsili2 = Convert.ToInt64(LTafsili2_1.Tag);
			MainDB.AFForooshDefCodes.AFForooshDefCodes_tafsili3 = Convert.ToInt64(LTafsili3_1.Tag);
			MainDB.AFForooshDefCodes.AFForooshDefCodes_tafsili4 = Convert.ToInt64(LTafsili4_1.Tag);
			MainDB.AFForooshDefCodes.Insert(PublicVars.publicConString);
		}
		// Index 11 deletes from afbforooshDefCodes and refills AFBForooshDefCodes with fpCode and
		// the six codes.
		if (listBox1.SelectedIndex == 11)
		{
			MainAction.PublicIUD("delete from afbforooshDefCodes where fpCode = " + PublicVars.fpCode.ToString());
			MainDB.AFBForooshDefCodes.Reset();
			MainDB.AFBForooshDefCodes.AFBForooshDefCodes_fpCode = PublicVars.fpCode;
			MainDB.AFBForooshDefCodes.AFBForooshDefCodes_kol = Convert.ToInt64(LKol1.Tag);
			MainDB.AFBForooshDefCodes.AFBForooshDefCodes_moeen = Convert.ToInt64(LMoeen1.Tag);
			MainDB.AFBForooshDefCodes.AFBForooshDefCodes_tafsili1 = Convert.ToInt64(LTafsili1_1.Tag);
			MainDB.AFBForooshDefCodes.AFBForooshDefCodes_tafsili2 = Convert.ToInt64(LTafsili2_1.Tag);
			MainDB.AFBForooshDefCodes.AFBForooshDefCodes_tafsili3 = Convert.ToInt64(LTafsili3_1.Tag);
			MainDB.AFBForooshDefCodes.AFBForooshDefCodes_tafsili4 = Convert.ToInt64(LTafsili4_1.Tag);
			MainDB.AFBForooshDefCodes.Insert(PublicVars.publicConString);
		}
		// Index 12 deletes from afkharidDefCodes and refills AFKharidDefCodes.
		if (listBox1.SelectedIndex == 12)
		{
			MainAction.PublicIUD("delete from afkharidDefCodes where fpCode = " + PublicVars.fpCode.ToString());
			MainDB.AFKharidDefCodes.Reset();
			MainDB.AFKharidDefCodes.AFKharidDefCodes_fpCode = PublicVars.fpCode;
			MainDB.AFKharidDefCodes.AFKharidDefCodes_kol = Convert.ToInt64(LKol1.Tag);
			MainDB.AFKharidDefCodes.AFKharidDefCodes_moeen = Convert.ToInt64(LMoeen1.Tag);
			MainDB.AFKharidDefCodes.AFKharidDefCodes_tafsili1 = Convert.ToInt64(LTafsili1_1.Tag);
			MainDB.AFKharidDefCodes.AFKharidDefCodes_tafsili2 = Convert.ToInt64(LTafsili2_1.Tag);
			MainDB.AFKharidDefCodes.AFKharidDefCodes_tafsili3 = Convert.ToInt64(LTafsili3_1.Tag);
			MainDB.AFKharidDefCodes.AFKharidDefCodes_tafsili4 = Convert.ToInt64(LTafsili4_1.Tag);
			MainDB.AFKharidDefCodes.Insert(PublicVars.publicConString);
		}
		// Index 13 deletes from afbkharidDefCodes and refills AFBKharidDefCodes.
		if (listBox1.SelectedIndex == 13)
		{
			MainAction.PublicIUD("delete from afbkharidDefCodes where fpCode = " + PublicVars.fpCode.ToString());
			MainDB.AFBKharidDefCodes.Reset();
			MainDB.AFBKharidDefCodes.AFBKharidDefCodes_fpCode = PublicVars.fpCode;
			MainDB.AFBKharidDefCodes.AFBKharidDefCodes_kol = Convert.ToInt64(LKol1.Tag);
			MainDB.AFBKharidDefCodes.AFBKharidDefCodes_moeen = Convert.ToInt64(LMoeen1.Tag);
			MainDB.AFBKharidDefCodes.AFBKharidDefCodes_tafsili1 = Convert.ToInt64(LTafsili1_1.Tag);
			MainDB.AFBKharidDefCodes.AFBKharidDefCodes_tafsili2 = Convert.ToInt64(LTafsili2_1.Tag);
			MainDB.AFBKharidDefCodes.AFBKharidDefCodes_tafsili3 = Convert.ToInt64(LTafsili3_1.Tag);
			MainDB.AFBKharidDefCodes.AFBKharidDefCodes_tafsili4 = Convert.ToInt64(LTafsili4_1.Tag);
			MainDB.AFBKharidDefCodes.Insert(PublicVars.publicConString);
		}
		// Index 14 deletes from hazinehDefCodes, named in lower case, while the holder is
		// HazinehDefCodes. The fields are the plain kol, moeen and tafsili set.
		if (listBox1.SelectedIndex == 14)
		{
			MainAction.PublicIUD("delete from hazinehDefCodes where fpCode = " + PublicVars.fpCode.ToString());
			MainDB.HazinehDefCodes.Reset();
			MainDB.HazinehDefCodes.HazinehDefCodes_fpCode = PublicVars.fpCode;
			MainDB.HazinehDefCodes.HazinehDefCodes_kol = Convert.ToInt64(LKol1.Tag);
			MainDB.HazinehDefCodes.HazinehDefCodes_moeen = Convert.ToInt64(LMoeen1.Tag);
			MainDB.HazinehDefCodes.HazinehDefCodes_tafsili1 = Convert.ToInt64(LTafsili1_1.Tag);
			MainDB.HazinehDefCodes.HazinehDefCodes_tafsili2 = Convert.ToInt64(LTafsili2_1.Tag);
			MainDB.HazinehDefCodes.HazinehDefCodes_tafsili3 = Convert.ToInt64(LTafsili3_1.Tag);
			MainDB.HazinehDefCodes.HazinehDefCodes_tafsili4 = Convert.ToInt64(LTafsili4_1.Tag);
			MainDB.HazinehDefCodes.Insert(PublicVars.publicConString);
		}
		// Index 15 replaces the period's HesabhayeDaryaftaniDefCodes rows with one row built from
		// the current labels.
		if (listBox1.SelectedIndex == 15)
		{
			MainAction.PublicIUD("delete from HesabhayeDaryaftaniDefCodes where fpCode = " + PublicVars.fpCode.ToString());
			MainDB.HesabhayeDaryaftaniDefCodes.Reset();
			MainDB.HesabhayeDaryaftaniDefCodes.HesabhayeDaryaftaniDefCodes_fpCode = PublicVars.fpCode;
			MainDB.HesabhayeDaryaftaniDefCodes.HesabhayeDaryaftaniDefCodes_kol = Convert.ToInt64(LKol1.Tag);
			MainDB.HesabhayeDaryaftaniDefCodes.HesabhayeDaryaftaniDefCodes_moeen = Convert.ToInt64(LMoeen1.Tag);
			MainDB.HesabhayeDaryaftaniDefCodes.HesabhayeDaryaftaniDefCodes_tafsili1 = Convert.ToInt64(LTafsili1_1.Tag);
			MainDB.HesabhayeDaryaftaniDefCodes.HesabhayeDaryaftaniDefCodes_tafsili2 = Convert.ToInt64(LTafsili2_1.Tag);
			MainDB.HesabhayeDaryaftaniDefCodes.HesabhayeDaryaftaniDefCodes_tafsili3 = Convert.ToInt64(LTafsili3_1.Tag);
			MainDB.HesabhayeDaryaftaniDefCodes.HesabhayeDaryaftaniDefCodes_tafsili4 = Convert.ToInt64(LTafsili4_1.Tag);
			MainDB.HesabhayeDaryaftaniDefCodes.Insert(PublicVars.publicConString);
		}
		// Index 16 does the same for HesabhayePardakhtaniDefCodes. Its delete touches no table but
		// this one.
		if (listBox1.SelectedIndex == 16)
		{
			MainAction.PublicIUD("delete from HesabhayePardakhtaniDefCodes where fpCode = " + PublicVars.fpCode.ToString());
			MainDB.HesabhayePardakhtaniDefCodes.Reset();
			MainDB.HesabhayePardakhtaniDefCodes.HesabhayePardakhtaniDefCodes_fpCode = PublicVars.fpCode;
			MainDB.HesabhayePardakhtaniDefCodes.HesabhayePardakhtaniDefCodes_kol = Convert.ToInt64(LKol1.Tag);
			MainDB.HesabhayePardakhtaniDefCodes.HesabhayePardakhtaniDefCodes_moeen = Convert.ToInt64(LMoeen1.Tag);
			MainDB.HesabhayePardakhtaniDefCodes.HesabhayePardakhtaniDefCodes_tafsili1 = Convert.ToInt64(LTafsili1_1.Tag);
			MainDB.HesabhayePardakhtaniDefCodes.HesabhayePardakhtaniDefCodes_tafsili2 = Convert.ToInt64(LTafsili2_1.Tag);
			MainDB.HesabhayePardakhtaniDefCodes.HesabhayePardakhtaniDefCodes_tafsili3 = Convert.ToInt64(LTafsili3_1.Tag);
			MainDB.HesabhayePardakhtaniDefCodes.HesabhayePardakhtaniDefCodes_tafsili4 = Convert.ToInt64(LTafsili4_1.Tag);
			MainDB.HesabhayePardakhtaniDefCodes.Insert(PublicVars.publicConString);
		}
		// Index 17 replaces the period's BahayeTamamShodehDefCodes rows.
		if (listBox1.SelectedIndex == 17)
		{
			MainAction.PublicIUD("delete from BahayeTamamShodehDefCodes where fpCode = " + PublicVars.fpCode.ToString());
			MainDB.BahayeTamamShodehDefCodes.Reset();
			MainDB.BahayeTamamShodehDefCodes.BahayeTamamShodehDefCodes_fpCode = PublicVars.fpCode;
			MainDB.BahayeTamamShodehDefCodes.BahayeTamamShodehDefCodes_kol = Convert.ToInt64(LKol1.Tag);
			MainDB.BahayeTamamShodehDefCodes.BahayeTamamShodehDefCodes_moeen = Convert.ToInt64(LMoeen1.Tag);
			MainDB.BahayeTamamShodehDefCodes.BahayeTamamShodehDefCodes_tafsili1 = Convert.ToInt64(LTafsili1_1.Tag);
			MainDB.BahayeTamamShodehDefCodes.BahayeTamamShodehDefCodes_tafsili2 = Convert.ToInt64(LTafsili2_1.Tag);
			MainDB.BahayeTamamShodehDefCodes.BahayeTamamShodehDefCodes_tafsili3 = Convert.ToInt64(LTafsili3_1.Tag);
			MainDB.BahayeTamamShodehDefCodes.BahayeTamamShodehDefCodes_tafsili4 = Convert.ToInt64(LTafsili4_1.Tag);
			MainDB.BahayeTamamShodehDefCodes.Insert(PublicVars.publicConString);
		}
		// Index 18 replaces the period's MojoodiyeKalaDefCodes rows. Index 37 writes a different
		// table, EftetahiyehMojoodiyeKalaDefCodes, so the two saves do not affect each other.
		if (listBox1.SelectedIndex == 18)
		{
			MainAction.PublicIUD("delete from MojoodiyeKalaDefCodes where fpCode = " + PublicVars.fpCode.ToString());
			MainDB.MojoodiyeKalaDefCodes.Reset();
			MainDB.MojoodiyeKalaDefCodes.MojoodiyeKalaDefCodes_fpCode = PublicVars.fpCode;
			MainDB.MojoodiyeKalaDefCodes.MojoodiyeKalaDefCodes_kol = Convert.ToInt64(LKol1.Tag);
			MainDB.MojoodiyeKalaDefCodes.MojoodiyeKalaDefCodes_moeen = Convert.ToInt64(LMoeen1.Tag);
			MainDB.MojoodiyeKalaDefCodes.MojoodiyeKalaDefCodes_tafsili1 = Convert.ToInt64(LTafsili1_1.Tag);
			MainDB.MojoodiyeKalaDefCodes.MojoodiyeKalaDefCodes_tafsili2 = Convert.ToInt64(LTafsili2_1.Tag);
			MainDB.MojoodiyeKalaDefCodes.MojoodiyeKalaDefCodes_tafsili3 = Convert.ToInt64(LTafsili3_1.Tag);
			MainDB.MojoodiyeKalaDefCodes.MojoodiyeKalaDefCodes_tafsili4 = Convert.ToInt64(LTafsili4_1.Tag);
			MainDB.MojoodiyeKalaDefCodes.Insert(PublicVars.publicConString);
		}
		// Index 19 replaces the period's AnbarKalayeAmaniDefCodes rows.
		if (listBox1.SelectedIndex == 19)
		{
			MainAction.PublicIUD("delete from AnbarKalayeAmaniDefCodes where fpCode = " + PublicVars.fpCode.ToString());
			MainDB.AnbarKalayeAmaniDefCodes.Reset();
			MainDB.AnbarKalayeAmaniDefCodes.AnbarKalayeAmaniDefCodes_fpCode = PublicVars.fpCode;
			MainDB.AnbarKalayeAmaniDefCodes.AnbarKalayeAmaniDefCodes_kol = Convert.ToInt64(LKol1.Tag);
			MainDB.AnbarKalayeAmaniDefCodes.AnbarKalayeAmaniDefCodes_moeen = Convert.ToInt64(LMoeen1.Tag);
			MainDB.AnbarKalayeAmaniDefCodes.AnbarKalayeAmaniDefCodes_tafsili1 = Convert.ToInt64(LTafsili1_1.Tag);
			MainDB.AnbarKalayeAmaniDefCodes.AnbarKalayeAmaniDefCodes_tafsili2 = Convert.ToInt64(LTafsili2_1.Tag);
			MainDB.AnbarKalayeAmaniDefCodes.AnbarKalayeAmaniDefCodes_tafsili3 = Convert.ToInt64(LTafsili3_1.Tag);
			MainDB.AnbarKalayeAmaniDefCodes.AnbarKalayeAmaniDefCodes_tafsili4 = Convert.ToInt64(LTafsili4_1.Tag);
			MainDB.AnbarKalayeAmaniDefCodes.Insert(PublicVars.publicConString);
		}
		// Index 20 deletes from takhfifPardakhtDefCodes, named in lower case, and refills the
		// TakhfifPardakhtDefCodes holder.
		if (listBox1.SelectedIndex == 20)
		{
			MainAction.PublicIUD("delete from takhfifPardakhtDefCodes where fpCode = " + PublicVars.fpCode.ToString());
			MainDB.TakhfifPardakhtDefCodes.Reset();
			MainDB.TakhfifPardakhtDefCodes.TakhfifPardakhtDefCodes_fpCode = PublicVars.fpCode;
			MainDB.TakhfifPardakhtDefCodes.TakhfifPardakhtDefCodes_kol = Convert.ToInt64(LKol1.Tag);
			MainDB.TakhfifPardakhtDefCodes.TakhfifPardakhtDefCodes_moeen = Convert.ToInt64(LMoeen1.Tag);
			MainDB.TakhfifPardakhtDefCodes.TakhfifPardakhtDefCodes_tafsili1 = Convert.ToInt64(LTafsili1_1.Tag);
			MainDB.TakhfifPardakhtDefCodes.TakhfifPardakhtDefCodes_tafsili2 = Convert.ToInt64(LTafsili2_1.Tag);
			MainDB.TakhfifPardakhtDefCodes.TakhfifPardakhtDefCodes_tafsili3 = Convert.ToInt64(LTafsili3_1.Tag);
			MainDB.TakhfifPardakhtDefCodes.TakhfifPardakhtDefCodes_tafsili4 = Convert.ToInt64(LTafsili4_1.Tag);
			MainDB.TakhfifPardakhtDefCodes.Insert(PublicVars.publicConString);
		}
		// Index 21 deletes from eftetahiyehDefCodes and refills EftetahiyehDefCodes. It is the
		// last block before index 22 switches to update-or-insert.
		if (listBox1.SelectedIndex == 21)
		{
			MainAction.PublicIUD("delete from eftetahiyehDefCodes where fpCode = " + PublicVars.fpCode.ToString());
			MainDB.EftetahiyehDefCodes.Reset();
			MainDB.EftetahiyehDefCodes.EftetahiyehDefCodes_fpCode = PublicVars.fpCode;
			MainDB.EftetahiyehDefCodes.EftetahiyehDefCodes_kol = Convert.ToInt64(LKol1.Tag);
			MainDB.EftetahiyehDefCodes.EftetahiyehDefCodes_moeen = Convert.ToInt64(LMoeen1.Tag);
			MainDB.EftetahiyehDefCodes.EftetahiyehDefCodes_tafsili1 = Convert.ToInt64(LTafsili1_1.Tag);
			MainDB.EftetahiyehDefCodes.EftetahiyehDefCodes_tafsili2 = Convert.ToInt64(LTafsili2_1.Tag);
			MainDB.EftetahiyehDefCodes.EftetahiyehDefCodes_tafsili3 = Convert.ToInt64(LTafsili3_1.Tag);
			MainDB.EftetahiyehDefCodes.EftetahiyehDefCodes_tafsili4 = Convert.ToInt64(LTafsili4_1.Tag);
			MainDB.EftetahiyehDefCodes.Insert(PublicVars.publicConString);
		}
		// Index 22 shares HesabdariDefCodes with indices 47 and 48, and the source column tells
		// their rows apart ('jarishoraka' here). Instead of deleting, this block looks for the
		// period's row with this source and either updates it or inserts one. Rows with other
		// sources are never changed.
		if (listBox1.SelectedIndex == 22)
		{
			// The empty DataTable is replaced at once by the result of PublicSelect.
			DataTable existingCodes = new DataTable();
			existingCodes = MainAction.PublicSelect("select * from HesabdariDefCodes where fpCode = " + PublicVars.fpCode.ToString() + " and source = 'jarishoraka'");
			// A count above zero means at least one row exists for this fpCode and source. With
			// two or more such rows, the update below changes all of them.
			if (existingCodes.Rows.Count > 0)
			{
				// The update is built by concatenation, and each Tag's ToString() is placed as a
				// bare value. With Tags 101, 2040, 0, 0, 0, 0 and fpCode 7, it reads 'update
				// HesabdariDefCodes set kolPK = 101,MoeenPK = 2040,Tafsili1PK = 0,... where source
				// = 'jarishoraka' and fpCode = 7'. The source condition leaves the rows of indices
				// 47 and 48 alone.
				MainAction.PublicIUD("update HesabdariDefCodes set kolPK = " + LKol1.Tag?.ToString() + ",MoeenPK = " + LMoeen1.Tag?.ToString() + ",Tafsili1PK = " + LTafsili1_1.Tag?.ToString() + ",Tafsili2PK = " + LTafsili2_1.Tag?.ToString() + ", Tafsili3PK = " + LTafsili3_1.Tag?.ToString() + ",Tafsili4PK = " + LTafsili4_1.Tag?.ToString() + " where source = 'jarishoraka' and fpCode = " + PublicVars.fpCode.ToString());
			}
			else
			{
				// Unlike the shared holders, a new HesabdariDefCodes instance is created here. Its
				// fields carry no table prefix and end in PK, matching the column names in the
				// update.
				MainDB.HesabdariDefCodes hesabdariDefCodes = new MainDB.HesabdariDefCodes();
				hesabdariDefCodes.Reset();
				hesabdariDefCodes.fpCode = PublicVars.fpCode;
				hesabdariDefCodes.kolPK = Convert.ToInt64(LKol1.Tag);
				hesabdariDefCodes.moeenPK = Convert.ToInt64(LMoeen1.Tag);
				hesabdariDefCodes.tafsili1PK = Convert.ToInt64(LTafsili1_1.Tag);
				hesabdariDefCodes.tafsili2PK = Convert.ToInt64(LTafsili2_1.Tag);
				hesabdariDefCodes.tafsili3PK = Convert.ToInt64(LTafsili3_1.Tag);
				hesabdariDefCodes.tafsili4PK = Convert.ToInt64(LTafsili4_1.Tag);
				// Setting source is what lets the select in a later save of index 22 find this
				// row. A row stored under another source would not match that select, so another
				// insert would follow.
				hesabdariDefCodes.source = "jarishoraka";
				hesabdariDefCodes.Insert(PublicVars.publicConString);
			}
		}
		// From index 23 the delete-then-insert pattern resumes. takhfifDaryaftDefCodes is named in
		// lower case in the SQL and as TakhfifDaryaftDefCodes on the holder.
		if (listBox1.SelectedIndex == 23)
		{
			MainAction.PublicIUD("delete from takhfifDaryaftDefCodes where fpCode = " + PublicVars.fpCode.ToString());
			MainDB.TakhfifDaryaftDefCodes.Reset();
			MainDB.TakhfifDaryaftDefCodes.TakhfifDaryaftDefCodes_fpCode = PublicVars.fpCode;
			MainDB.TakhfifDaryaftDefCodes.TakhfifDaryaftDefCodes_kol = Convert.ToInt64(LKol1.Tag);
			MainDB.TakhfifDaryaftDefCodes.TakhfifDaryaftDefCodes_moeen = Convert.ToInt64(LMoeen1.Tag);
			MainDB.TakhfifDaryaftDefCodes.TakhfifDaryaftDefCodes_tafsili1 = Convert.ToInt64(LTafsili1_1.Tag);
			MainDB.TakhfifDaryaftDefCodes.TakhfifDaryaftDefCodes_tafsili2 = Convert.ToInt64(LTafsili2_1.Tag);
			MainDB.TakhfifDaryaftDefCodes.TakhfifDaryaftDefCodes_tafsili3 = Convert.ToInt64(LTafsili3_1.Tag);
			MainDB.TakhfifDaryaftDefCodes.TakhfifDaryaftDefCodes_tafsili4 = Convert.ToInt64(LTafsili4_1.Tag);
			MainDB.TakhfifDaryaftDefCodes.Insert(PublicVars.publicConString);
		}
		// Index 24 replaces the period's SayerDaramadhaDefCodes rows.
		if (listBox1.SelectedIndex == 24)
		{
			MainAction.PublicIUD("delete from SayerDaramadhaDefCodes where fpCode = " + PublicVars.fpCode.ToString());
			MainDB.SayerDaramadhaDefCodes.Reset();
			MainDB.SayerDaramadhaDefCodes.SayerDaramadhaDefCodes_fpCode = PublicVars.fpCode;
			MainDB.SayerDaramadhaDefCodes.SayerDaramadhaDefCodes_kol = Convert.ToInt64(LKol1.Tag);
			MainDB.SayerDaramadhaDefCodes.SayerDaramadhaDefCodes_moeen = Convert.ToInt64(LMoeen1.Tag);
			MainDB.SayerDaramadhaDefCodes.SayerDaramadhaDefCodes_tafsili1 = Convert.ToInt64(LTafsili1_1.Tag);
			MainDB.SayerDaramadhaDefCodes.SayerDaramadhaDefCodes_tafsili2 = Convert.ToInt64(LTafsili2_1.Tag);
			MainDB.SayerDaramadhaDefCodes.SayerDaramadhaDefCodes_tafsili3 = Convert.ToInt64(LTafsili3_1.Tag);
			MainDB.SayerDaramadhaDefCodes.SayerDaramadhaDefCodes_tafsili4 = Convert.ToInt64(LTafsili4_1.Tag);
			MainDB.SayerDaramadhaDefCodes.Insert(PublicVars.publicConString);
		}
		// Indices 25, 26 and 27 write three separate tables: HazinehHamlDefCodes,
		// HazinehServiceDefCodes and HazinehFactorDefCodes. Each delete affects only its own
		// table.
		if (listBox1.SelectedIndex == 25)
		{
			MainAction.PublicIUD("delete from HazinehHamlDefCodes where fpCode = " + PublicVars.fpCode.ToString());
			MainDB.HazinehHamlDefCodes.Reset();
			MainDB.HazinehHamlDefCodes.HazinehHamlDefCodes_fpCode = PublicVars.fpCode;
			MainDB.HazinehHamlDefCodes.HazinehHamlDefCodes_kol = Convert.ToInt64(LKol1.Tag);
			MainDB.HazinehHamlDefCodes.HazinehHamlDefCodes_moeen = Convert.ToInt64(LMoeen1.Tag);
			MainDB.HazinehHamlDefCodes.HazinehHamlDefCodes_tafsili1 = Convert.ToInt64(LTafsili1_1.Tag);
			MainDB.HazinehHamlDefCodes.HazinehHamlDefCodes_tafsili2 = Convert.ToInt64(LTafsili2_1.Tag);
			MainDB.HazinehHamlDefCodes.HazinehHamlDefCodes_tafsili3 = Convert.ToInt64(LTafsili3_1.Tag);
			MainDB.HazinehHamlDefCodes.HazinehHamlDefCodes_tafsili4 = Convert.ToInt64(LTafsili4_1.Tag);
			MainDB.HazinehHamlDefCodes.Insert(PublicVars.publicConString);
		}
		// Index 26 replaces the period's HazinehServiceDefCodes rows.
		if (listBox1.SelectedIndex == 26)
		{
			MainAction.PublicIUD("delete from HazinehServiceDefCodes where fpCode = " + PublicVars.fpCode.ToString());
			MainDB.HazinehServiceDefCodes.Reset();
			MainDB.HazinehServiceDefCodes.HazinehServiceDefCodes_fpCode = PublicVars.fpCode;
			MainDB.HazinehServiceDefCodes.HazinehServiceDefCodes_kol = Convert.ToInt64(LKol1.Tag);
			MainDB.HazinehServiceDefCodes.HazinehServiceDefCodes_moeen = Convert.ToInt64(LMoeen1.Tag);
			MainDB.HazinehServiceDefCodes.HazinehServiceDefCodes_tafsili1 = Convert.ToInt64(LTafsili1_1.Tag);
			MainDB.HazinehServiceDefCodes.HazinehServiceDefCodes_tafsili2 = Convert.ToInt64(LTafsili2_1.Tag);
			MainDB.HazinehServiceDefCodes.HazinehServiceDefCodes_tafsili3 = Convert.ToInt64(LTafsili3_1.Tag);
			MainDB.HazinehServiceDefCodes.HazinehServiceDefCodes_tafsili4 = Convert.ToInt64(LTafsili4_1.Tag);
			MainDB.HazinehServiceDefCodes.Insert(PublicVars.publicConString);
		}
		// Index 27 replaces the period's HazinehFactorDefCodes rows.
		if (listBox1.SelectedIndex == 27)
		{
			MainAction.PublicIUD("delete from HazinehFactorDefCodes where fpCode = " + PublicVars.fpCode.ToString());
			MainDB.HazinehFactorDefCodes.Reset();
			MainDB.HazinehFactorDefCodes.HazinehFactorDefCodes_fpCode = PublicVars.fpCode;
			MainDB.HazinehFactorDefCodes.HazinehFactorDefCodes_kol = Convert.ToInt64(LKol1.Tag);
			MainDB.HazinehFactorDefCodes.HazinehFactorDefCodes_moeen = Convert.ToInt64(LMoeen1.Tag);
			MainDB.HazinehFactorDefCodes.HazinehFactorDefCodes_tafsili1 = Convert.ToInt64(LTafsili1_1.Tag);
			MainDB.HazinehFactorDefCodes.HazinehFactorDefCodes_tafsili2 = Convert.ToInt64(LTafsili2_1.Tag);
			MainDB.HazinehFactorDefCodes.HazinehFactorDefCodes_tafsili3 = Convert.ToInt64(LTafsili3_1.Tag);
			MainDB.HazinehFactorDefCodes.HazinehFactorDefCodes_tafsili4 = Convert.ToInt64(LTafsili4_1.Tag);
			MainDB.HazinehFactorDefCodes.Insert(PublicVars.publicConString);
		}
		// Indices 28 to 31 cover KharidDefCodes, BForooshDefCodes, BKharidDefCodes and
		// ForooshDefCodes, each with plain kol, moeen and tafsili fields.
		if (listBox1.SelectedIndex == 28)
		{
			MainAction.PublicIUD("delete from KharidDefCodes where fpCode = " + PublicVars.fpCode.ToString());
			MainDB.KharidDefCodes.Reset();
			MainDB.KharidDefCodes.KharidDefCodes_fpCode = PublicVars.fpCode;
			MainDB.KharidDefCodes.KharidDefCodes_kol = Convert.ToInt64(LKol1.Tag);
			MainDB.KharidDefCodes.KharidDefCodes_moeen = Convert.ToInt64(LMoeen1.Tag);
			MainDB.KharidDefCodes.KharidDefCodes_tafsili1 = Convert.ToInt64(LTafsili1_1.Tag);
			MainDB.KharidDefCodes.KharidDefCodes_tafsili2 = Convert.ToInt64(LTafsili2_1.Tag);
			MainDB.KharidDefCodes.KharidDefCodes_tafsili3 = Convert.ToInt64(LTafsili3_1.Tag);
			MainDB.KharidDefCodes.KharidDefCodes_tafsili4 = Convert.ToInt64(LTafsili4_1.Tag);
			MainDB.KharidDefCodes.Insert(PublicVars.publicConString);
		}
		// Index 29 replaces the period's BForooshDefCodes rows.
		if (listBox1.SelectedIndex == 29)
		{
			MainAction.PublicIUD("delete from BForooshDefCodes where fpCode = " + PublicVars.fpCode.ToString());
			MainDB.BForooshDefCodes.Reset();
			MainDB.BForooshDefCodes.BForooshDefCodes_fpCode = PublicVars.fpCode;
			MainDB.BForooshDefCodes.BForooshDefCodes_kol = Convert.ToInt64(LKol1.Tag);
			MainDB.BForooshDefCodes.BForooshDefCodes_moeen = Convert.ToInt64(LMoeen1.Tag);
			MainDB.BForooshDefCodes.BForooshDefCodes_tafsili1 = Convert.ToInt64(LTafsili1_1.Tag);
			MainDB.BForooshDefCodes.BForooshDefCodes_tafsili2 = Convert.ToInt64(LTafsili2_1.Tag);
			MainDB.BForooshDefCodes.BForooshDefCodes_tafsili3 = Convert.ToInt64(LTafsili3_1.Tag);
			MainDB.BForooshDefCodes.BForooshDefCodes_tafsili4 = Convert.ToInt64(LTafsili4_1.Tag);
			MainDB.BForooshDefCodes.Insert(PublicVars.publicConString);
		}
		// Index 30 replaces the period's BKharidDefCodes rows.
		if (listBox1.SelectedIndex == 30)
		{
			MainAction.PublicIUD("delete from BKharidDefCodes where fpCode = " + PublicVars.fpCode.ToString());
			MainDB.BKharidDefCodes.Reset();
			MainDB.BKharidDefCodes.BKharidDefCodes_fpCode = PublicVars.fpCode;
			MainDB.BKharidDefCodes.BKharidDefCodes_kol = Convert.ToInt64(LKol1.Tag);
			MainDB.BKharidDefCodes.BKharidDefCodes_moeen = Convert.ToInt64(LMoeen1.Tag);
			MainDB.BKharidDefCodes.BKharidDefCodes_tafsili1 = Convert.ToInt64(LTafsili1_1.Tag);
			MainDB.BKharidDefCodes.BKharidDefCodes_tafsili2 = Convert.ToInt64(LTafsili2_1.Tag);
			MainDB.BKharidDefCodes.BKharidDefCodes_tafsili3 = Convert.ToInt64(LTafsili3_1.Tag);
			MainDB.BKharidDefCodes.BKharidDefCodes_tafsili4 = Convert.ToInt64(LTafsili4_1.Tag);
			MainDB.BKharidDefCodes.Insert(PublicVars.publicConString);
		}
		// Index 31 replaces the period's ForooshDefCodes rows. It is a separate table from
		// ForooshVisitorDefCodes and ForooshKhadamatCyleNiaDefCodes, used by indices 43 and 36.
		if (listBox1.SelectedIndex == 31)
		{
			MainAction.PublicIUD("delete from ForooshDefCodes where fpCode = " + PublicVars.fpCode.ToString());
			MainDB.ForooshDefCodes.Reset();
			MainDB.ForooshDefCodes.ForooshDefCodes_fpCode = PublicVars.fpCode;
			MainDB.ForooshDefCodes.ForooshDefCodes_kol = Convert.ToInt64(LKol1.Tag);
			MainDB.ForooshDefCodes.ForooshDefCodes_moeen = Convert.ToInt64(LMoeen1.Tag);
			MainDB.ForooshDefCodes.ForooshDefCodes_tafsili1 = Convert.ToInt64(LTafsili1_1.Tag);
			MainDB.ForooshDefCodes.ForooshDefCodes_tafsili2 = Convert.ToInt64(LTafsili2_1.Tag);
			MainDB.ForooshDefCodes.ForooshDefCodes_tafsili3 = Convert.ToInt64(LTafsili3_1.Tag);
			MainDB.ForooshDefCodes.ForooshDefCodes_tafsili4 = Convert.ToInt64(LTafsili4_1.Tag);
			MainDB.ForooshDefCodes.Insert(PublicVars.publicConString);
		}
		// Indices 32 to 35 write the Total-suffixed counterparts of the tables used by indices 6
		// to 9. Unlike those, their holders use plain kol, moeen and tafsili field names. Saving
		// one does not change its counterpart.
		if (listBox1.SelectedIndex == 32)
		{
			MainAction.PublicIUD("delete from TakhfifatForooshTotalDefCodes where fpCode = " + PublicVars.fpCode.ToString());
			MainDB.TakhfifatForooshTotalDefCodes.Reset();
			MainDB.TakhfifatForooshTotalDefCodes.TakhfifatForooshTotalDefCodes_fpCode = PublicVars.fpCode;
			MainDB.TakhfifatForooshTotalDefCodes.TakhfifatForooshTotalDefCodes_kol = Convert.ToInt64(LKol1.Tag);
			MainDB.TakhfifatForooshTotalDefCodes.TakhfifatForooshTotalDefCodes_moeen = Convert.ToInt64(LMoeen1.Tag);
			MainDB.TakhfifatForooshTotalDefCodes.TakhfifatForooshTotalDefCodes_tafsili1 = Convert.ToInt64(LTafsili1_1.Tag);
			MainDB.TakhfifatForooshTotalDefCodes.TakhfifatForooshTotalDefCodes_tafsili2 = Convert.ToInt64(LTafsili2_1.Tag);
			MainDB.TakhfifatForooshTotalDefCodes.TakhfifatForooshTotalDefCodes_tafsili3 = Convert.ToInt64(LTafsili3_1.Tag);
			MainDB.TakhfifatForooshTotalDefCodes.TakhfifatForooshTotalDefCodes_tafsili4 = Convert.ToInt64(LTafsili4_1.Tag);
			MainDB.TakhfifatForooshTotalDefCodes.Insert(PublicVars.publicConString);
		}
		// Index 33 replaces the period's TakhfifatBForooshTotalDefCodes rows.
		if (listBox1.SelectedIndex == 33)
		{
			MainAction.PublicIUD("delete from TakhfifatBForooshTotalDefCodes where fpCode = " + PublicVars.fpCode.ToString());
			MainDB.TakhfifatBForooshTotalDefCodes.Reset();
			MainDB.TakhfifatBForooshTotalDefCodes.TakhfifatBForooshTotalDefCodes_fpCode = PublicVars.fpCode;
			MainDB.TakhfifatBForooshTotalDefCodes.TakhfifatBForooshTotalDefCodes_kol = Convert.ToInt64(LKol1.Tag);
			MainDB.TakhfifatBForooshTotalDefCodes.TakhfifatBForooshTotalDefCodes_moeen = Convert.ToInt64(LMoeen1.Tag);
			MainDB.TakhfifatBForooshTotalDefCodes.TakhfifatBForooshTotalDefCodes_tafsili1 = Convert.ToInt64(LTafsili1_1.Tag);
			MainDB.TakhfifatBForooshTotalDefCodes.TakhfifatBForooshTotalDefCodes_tafsili2 = Convert.ToInt64(LTafsili2_1.Tag);
			MainDB.TakhfifatBForooshTotalDefCodes.TakhfifatBForooshTotalDefCodes_tafsili3 = Convert.ToInt64(LTafsili3_1.Tag);
			MainDB.TakhfifatBForooshTotalDefCodes.TakhfifatBForooshTotalDefCodes_tafsili4 = Convert.ToInt64(LTafsili4_1.Tag);
			MainDB.TakhfifatBForooshTotalDefCodes.Insert(PublicVars.publicConString);
		}
		// Index 34 replaces the period's TakhfifatKharidTotalDefCodes rows.
		if (listBox1.SelectedIndex == 34)
		{
			MainAction.PublicIUD("delete from TakhfifatKharidTotalDefCodes where fpCode = " + PublicVars.fpCode.ToString());
			MainDB.TakhfifatKharidTotalDefCodes.Reset();
			MainDB.TakhfifatKharidTotalDefCodes.TakhfifatKharidTotalDefCodes_fpCode = PublicVars.fpCode;
			MainDB.TakhfifatKharidTotalDefCodes.TakhfifatKharidTotalDefCodes_kol = Convert.ToInt64(LKol1.Tag);
			MainDB.TakhfifatKharidTotalDefCodes.TakhfifatKharidTotalDefCodes_moeen = Convert.ToInt64(LMoeen1.Tag);
			MainDB.TakhfifatKharidTotalDefCodes.TakhfifatKharidTotalDefCodes_tafsili1 = Convert.ToInt64(LTafsili1_1.Tag);
			MainDB.TakhfifatKharidTotalDefCodes.TakhfifatKharidTotalDefCodes_tafsili2 = Convert.ToInt64(LTafsili2_1.Tag);
			MainDB.TakhfifatKharidTotalDefCodes.TakhfifatKharidTotalDefCodes_tafsili3 = Convert.ToInt64(LTafsili3_1.Tag);
			MainDB.TakhfifatKharidTotalDefCodes.TakhfifatKharidTotalDefCodes_tafsili4 = Convert.ToInt64(LTafsili4_1.Tag);
			MainDB.TakhfifatKharidTotalDefCodes.Insert(PublicVars.publicConString);
		}
		// Index 35 replaces the period's TakhfifatBKharidTotalDefCodes rows.
		if (listBox1.SelectedIndex == 35)
		{
			MainAction.PublicIUD("delete from TakhfifatBKharidTotalDefCodes where fpCode = " + PublicVars.fpCode.ToString());
			MainDB.TakhfifatBKharidTotalDefCodes.Reset();
			MainDB.TakhfifatBKharidTotalDefCodes.TakhfifatBKharidTotalDefCodes_fpCode = PublicVars.fpCode;
			MainDB.TakhfifatBKharidTotalDefCodes.TakhfifatBKharidTotalDefCodes_kol = Convert.ToInt64(LKol1.Tag);
			MainDB.TakhfifatBKharidTotalDefCodes.TakhfifatBKharidTotalDefCodes_moeen = Convert.ToInt64(LMoeen1.Tag);
			MainDB.TakhfifatBKharidTotalDefCodes.TakhfifatBKharidTotalDefCodes_tafsili1 = Convert.ToInt64(LTafsili1_1.Tag);
			MainDB.TakhfifatBKharidTotalDefCodes.TakhfifatBKharidTotalDefCodes_tafsili2 = Convert.ToInt64(LTafsili2_1.Tag);
			MainDB.TakhfifatBKharidTotalDefCodes.TakhfifatBKharidTotalDefCodes_tafsili3 = Convert.ToInt64(LTafsili3_1.Tag);
			MainDB.TakhfifatBKharidTotalDefCodes.TakhfifatBKharidTotalDefCodes_tafsili4 = Convert.ToInt64(LTafsili4_1.Tag);
			MainDB.TakhfifatBKharidTotalDefCodes.Insert(PublicVars.publicConString);
		}
		// Index 36 replaces the period's ForooshKhadamatCyleNiaDefCodes rows. It does not touch
		// CyleniaDefCodes, which index 45 updates.
		if (listBox1.SelectedIndex == 36)
		{
			MainAction.PublicIUD("delete from ForooshKhadamatCyleNiaDefCodes where fpCode = " + PublicVars.fpCode.ToString());
			MainDB.ForooshKhadamatCyleNiaDefCodes.Reset();
			MainDB.ForooshKhadamatCyleNiaDefCodes.ForooshKhadamatCyleNiaDefCodes_fpCode = PublicVars.fpCode;
			MainDB.ForooshKhadamatCyleNiaDefCodes.ForooshKhadamatCyleNiaDefCodes_kol = Convert.ToInt64(LKol1.Tag);
			MainDB.ForooshKhadamatCyleNiaDefCodes.ForooshKhadamatCyleNiaDefCodes_moeen = Convert.ToInt64(LMoeen1.Tag);
			MainDB.ForooshKhadamatCyleNiaDefCodes.ForooshKhadamatCyleNiaDefCodes_tafsili1 = Convert.ToInt64(LTafsili1_1.Tag);
			MainDB.ForooshKhadamatCyleNiaDefCodes.ForooshKhadamatCyleNiaDefCodes_tafsili2 = Convert.ToInt64(LTafsili2_1.Tag);
			MainDB.ForooshKhadamatCyleNiaDefCodes.ForooshKhadamatCyleNiaDefCodes_tafsili3 = Convert.ToInt64(LTafsili3_1.Tag);
			MainDB.ForooshKhadamatCyleNiaDefCodes.ForooshKhadamatCyleNiaDefCodes_tafsili4 = Convert.ToInt64(LTafsili4_1.Tag);
			MainDB.ForooshKhadamatCyleNiaDefCodes.Insert(PublicVars.publicConString);
		}
		// Index 37 replaces the period's EftetahiyehMojoodiyeKalaDefCodes rows. It is independent
		// of the MojoodiyeKalaDefCodes table written by index 18.
		if (listBox1.SelectedIndex == 37)
		{
			MainAction.PublicIUD("delete from EftetahiyehMojoodiyeKalaDefCodes where fpCode = " + PublicVars.fpCode.ToString());
			MainDB.EftetahiyehMojoodiyeKalaDefCodes.Reset();
			MainDB.EftetahiyehMojoodiyeKalaDefCodes.EftetahiyehMojoodiyeKalaDefCodes_fpCode = PublicVars.fpCode;
			MainDB.EftetahiyehMojoodiyeKalaDefCodes.EftetahiyehMojoodiyeKalaDefCodes_kol = Convert.ToInt64(LKol1.Tag);
			MainDB.EftetahiyehMojoodiyeKalaDefCodes.EftetahiyehMojoodiyeKalaDefCodes_moeen = Convert.ToInt64(LMoeen1.Tag);
			MainDB.EftetahiyehMojoodiyeKalaDefCodes.EftetahiyehMojoodiyeKalaDefCodes_tafsili1 = Convert.ToInt64(LTafsili1_1.Tag);
			MainDB.EftetahiyehMojoodiyeKalaDefCodes.EftetahiyehMojoodiyeKalaDefCodes_tafsili2 = Convert.ToInt64(LTafsili2_1.Tag);
			MainDB.EftetahiyehMojoodiyeKalaDefCodes.EftetahiyehMojoodiyeKalaDefCodes_tafsili3 = Convert.ToInt64(LTafsili3_1.Tag);
			MainDB.EftetahiyehMojoodiyeKalaDefCodes.EftetahiyehMojoodiyeKalaDefCodes_tafsili4 = Convert.ToInt64(LTafsili4_1.Tag);
			MainDB.EftetahiyehMojoodiyeKalaDefCodes.Insert(PublicVars.publicConString);
		}
		// Index 38 replaces the period's AnbarToAnbarDefCodes rows.
		if (listBox1.SelectedIndex == 38)
		{
			MainAction.PublicIUD("delete from AnbarToAnbarDefCodes where fpCode = " + PublicVars.fpCode.ToString());
			MainDB.AnbarToAnbarDefCodes.Reset();
			MainDB.AnbarToAnbarDefCodes.AnbarToAnbarDefCodes_fpCode = PublicVars.fpCode;
			MainDB.AnbarToAnbarDefCodes.AnbarToAnbarDefCodes_kol = Convert.ToInt64(LKol1.Tag);
			MainDB.AnbarToAnbarDefCodes.AnbarToAnbarDefCodes_moeen = Convert.ToInt64(LMoeen1.Tag);
			MainDB.AnbarToAnbarDefCodes.AnbarToAnbarDefCodes_tafsili1 = Convert.ToInt64(LTafsili1_1.Tag);
			MainDB.AnbarToAnbarDefCodes.AnbarToAnbarDefCodes_tafsili2 = Convert.ToInt64(LTafsili2_1.Tag);
			MainDB.AnbarToAnbarDefCodes.AnbarToAnbarDefCodes_tafsili3 = Convert.ToInt64(LTafsili3_1.Tag);
			MainDB.AnbarToAnbarDefCodes.AnbarToAnbarDefCodes_tafsili4 = Convert.ToInt64(LTafsili4_1.Tag);
			MainDB.AnbarToAnbarDefCodes.Insert(PublicVars.publicConString);
		}
		// Indices 39 and 40 write ZayeatHazinehDefCodes and ZayeatHazinehBestankarDefCodes. These
		// are two tables, each cleared and refilled on its own.
		if (listBox1.SelectedIndex == 39)
		{
			MainAction.PublicIUD("delete from ZayeatHazinehDefCodes where fpCode = " + PublicVars.fpCode.ToString());
			MainDB.ZayeatHazinehDefCodes.Reset();
			MainDB.ZayeatHazinehDefCodes.ZayeatHazinehDefCodes_fpCode = PublicVars.fpCode;
			MainDB.ZayeatHazinehDefCodes.ZayeatHazinehDefCodes_kol = Convert.ToInt64(LKol1.Tag);
			MainDB.ZayeatHazinehDefCodes.ZayeatHazinehDefCodes_moeen = Convert.ToInt64(LMoeen1.Tag);
			MainDB.ZayeatHazinehDefCodes.ZayeatHazinehDefCodes_tafsili1 = Convert.ToInt64(LTafsili1_1.Tag);
			MainDB.ZayeatHazinehDefCodes.ZayeatHazinehDefCodes_tafsili2 = Convert.ToInt64(LTafsili2_1.Tag);
			MainDB.ZayeatHazinehDefCodes.ZayeatHazinehDefCodes_tafsili3 = Convert.ToInt64(LTafsili3_1.Tag);
			MainDB.ZayeatHazinehDefCodes.ZayeatHazinehDefCodes_tafsili4 = Convert.ToInt64(LTafsili4_1.Tag);
			MainDB.ZayeatHazinehDefCodes.Insert(PublicVars.publicConString);
		}
		// Index 40 replaces the period's ZayeatHazinehBestankarDefCodes rows.
		if (listBox1.SelectedIndex == 40)
		{
			MainAction.PublicIUD("delete from ZayeatHazinehBestankarDefCodes where fpCode = " + PublicVars.fpCode.ToString());
			MainDB.ZayeatHazinehBestankarDefCodes.Reset();
			MainDB.ZayeatHazinehBestankarDefCodes.ZayeatHazinehBestankarDefCodes_fpCode = PublicVars.fpCode;
			MainDB.ZayeatHazinehBestankarDefCodes.ZayeatHazinehBestankarDefCodes_kol = Convert.ToInt64(LKol1.Tag);
			MainDB.ZayeatHazinehBestankarDefCodes.ZayeatHazinehBestankarDefCodes_moeen = Convert.ToInt64(LMoeen1.Tag);
			MainDB.ZayeatHazinehBestankarDefCodes.ZayeatHazinehBestankarDefCodes_tafsili1 = Convert.ToInt64(LTafsili1_1.Tag);
			MainDB.ZayeatHazinehBestankarDefCodes.ZayeatHazinehBestankarDefCodes_tafsili2 = Convert.ToInt64(LTafsili2_1.Tag);
			MainDB.ZayeatHazinehBestankarDefCodes.ZayeatHazinehBestankarDefCodes_tafsili3 = Convert.ToInt64(LTafsili3_1.Tag);
			MainDB.ZayeatHazinehBestankarDefCodes.ZayeatHazinehBestankarDefCodes_tafsili4 = Convert.ToInt64(LTafsili4_1.Tag);
			MainDB.ZayeatHazinehBestankarDefCodes.Insert(PublicVars.publicConString);
		}
		// Index 41 replaces the period's HesabQuickSaveDefCodes rows.
		if (listBox1.SelectedIndex == 41)
		{
			MainAction.PublicIUD("delete from HesabQuickSaveDefCodes where fpCode = " + PublicVars.fpCode.ToString());
			MainDB.HesabQuickSaveDefCodes.Reset();
			MainDB.HesabQuickSaveDefCodes.HesabQuickSaveDefCodes_fpCode = PublicVars.fpCode;
			MainDB.HesabQuickSaveDefCodes.HesabQuickSaveDefCodes_kol = Convert.ToInt64(LKol1.Tag);
			MainDB.HesabQuickSaveDefCodes.HesabQuickSaveDefCodes_moeen = Convert.ToInt64(LMoeen1.Tag);
			MainDB.HesabQuickSaveDefCodes.HesabQuickSaveDefCodes_tafsili1 = Convert.ToInt64(LTafsili1_1.Tag);
			MainDB.HesabQuickSaveDefCodes.HesabQuickSaveDefCodes_tafsili2 = Convert.ToInt64(LTafsili2_1.Tag);
			MainDB.HesabQuickSaveDefCodes.HesabQuickSaveDefCodes_tafsili3 = Convert.ToInt64(LTafsili3_1.Tag);
			MainDB.HesabQuickSaveDefCodes.HesabQuickSaveDefCodes_tafsili4 = Convert.ToInt64(LTafsili4_1.Tag);
			MainDB.HesabQuickSaveDefCodes.Insert(PublicVars.publicConString);
		}
		if (listBox1.SelectedIndex == 42)
		{
			// This table also holds the bkhadamat columns written by index 44. This branch deletes
			// the period's whole row before inserting, so the values stored by index 44 for the
			// same period are read first and carried into the new row.
			DataTable existingCodes = ParamSql.Select("select * from CyleniaTamirkarDefCodes where fpCode = @p0", PublicVars.fpCode);
			// The select above binds fpCode to @p0, while this delete concatenates it into the
			// text. Both therefore target the same period.
			MainAction.PublicIUD("delete from CyleniaTamirkarDefCodes where fpCode = " + PublicVars.fpCode.ToString());
			MainDB.CyleniaTamirkarDefCodes.Reset();
			// The label codes are set before the check for an earlier row, and that check assigns
			// only bkhadamat fields. The order of these two steps therefore does not change the
			// result.
			MainDB.CyleniaTamirkarDefCodes.CyleniaTamirkarDefCodes_fpCode = PublicVars.fpCode;
			MainDB.CyleniaTamirkarDefCodes.CyleniaTamirkarDefCodes_kol = Convert.ToInt64(LKol1.Tag);
			MainDB.CyleniaTamirkarDefCodes.CyleniaTamirkarDefCodes_moeen = Convert.ToInt64(LMoeen1.Tag);
			MainDB.CyleniaTamirkarDefCodes.CyleniaTamirkarDefCodes_tafsili1 = Convert.ToInt64(LTafsili1_1.Tag);
			MainDB.CyleniaTamirkarDefCodes.CyleniaTamirkarDefCodes_tafsili2 = Convert.ToInt64(LTafsili2_1.Tag);
			MainDB.CyleniaTamirkarDefCodes.CyleniaTamirkarDefCodes_tafsili3 = Convert.ToInt64(LTafsili3_1.Tag);
			MainDB.CyleniaTamirkarDefCodes.CyleniaTamirkarDefCodes_tafsili4 = Convert.ToInt64(LTafsili4_1.Tag);
			// When the period had no row, the bkhadamat fields keep whatever Reset left in the
			// holder.
			if (existingCodes.Rows.Count > 0)
			{
				// Only the first returned row supplies carried values. If several rows existed for
				// the period, the delete removed them all, but only the first row's bkhadamat
				// values reach the new row.
				DataRow oldRow = existingCodes.Rows[0];
				// A DBNull column is skipped, because Convert.ToInt64 would throw on DBNull, and
				// the field keeps its reset value. For example, a stored bkhadamatKol of 305 with
				// a null bkhadamatMoeen gives a new row with 305 and the reset moeen value.
				if (oldRow["bkhadamatKol"] != DBNull.Value) MainDB.CyleniaTamirkarDefCodes.CyleniaTamirkarDefCodes_bkhadamatKol = Convert.ToInt64(oldRow["bkhadamatKol"]);
				if (oldRow["bkhadamatMoeen"] != DBNull.Value) MainDB.CyleniaTamirkarDefCodes.CyleniaTamirkarDefCodes_bkhadamatMoeen = Convert.ToInt64(oldRow["bkhadamatMoeen"]);
				if (oldRow["bkhadamatTafsili1"] != DBNull.Value) MainDB.CyleniaTamirkarDefCodes.CyleniaTamirkarDefCodes_bkhadamatTafsili1 = Convert.ToInt64(oldRow["bkhadamatTafsili1"]);
				if (oldRow["bkhadamatTafsili2"] != DBNull.Value) MainDB.CyleniaTamirkarDefCodes.CyleniaTamirkarDefCodes_bkhadamatTafsili2 = Convert.ToInt64(oldRow["bkhadamatTafsili2"]);
				if (oldRow["bkhadamatTafsili3"] != DBNull.Value) MainDB.CyleniaTamirkarDefCodes.CyleniaTamirkarDefCodes_bkhadamatTafsili3 = Convert.ToInt64(oldRow["bkhadamatTafsili3"]);
				if (oldRow["bkhadamatTafsili4"] != DBNull.Value) MainDB.CyleniaTamirkarDefCodes.CyleniaTamirkarDefCodes_bkhadamatTafsili4 = Convert.ToInt64(oldRow["bkhadamatTafsili4"]);
			}
			// One insert writes both groups: the kol, moeen and tafsili columns from the labels,
			// and the bkhadamat columns carried over from the deleted row.
			MainDB.CyleniaTamirkarDefCodes.Insert(PublicVars.publicConString);
		}
		// Index 43 returns to plain delete-then-insert, for ForooshVisitorDefCodes.
		if (listBox1.SelectedIndex == 43)
		{
			MainAction.PublicIUD("delete from ForooshVisitorDefCodes where fpCode = " + PublicVars.fpCode.ToString());
			MainDB.ForooshVisitorDefCodes.Reset();
			MainDB.ForooshVisitorDefCodes.ForooshVisitorDefCodes_fpCode = PublicVars.fpCode;
			MainDB.ForooshVisitorDefCodes.ForooshVisitorDefCodes_kol = Convert.ToInt64(LKol1.Tag);
			MainDB.ForooshVisitorDefCodes.ForooshVisitorDefCodes_moeen = Convert.ToInt64(LMoeen1.Tag);
			MainDB.ForooshVisitorDefCodes.ForooshVisitorDefCodes_tafsili1 = Convert.ToInt64(LTafsili1_1.Tag);
			MainDB.ForooshVisitorDefCodes.ForooshVisitorDefCodes_tafsili2 = Convert.ToInt64(LTafsili2_1.Tag);
			MainDB.ForooshVisitorDefCodes.ForooshVisitorDefCodes_tafsili3 = Convert.ToInt64(LTafsili3_1.Tag);
			MainDB.ForooshVisitorDefCodes.ForooshVisitorDefCodes_tafsili4 = Convert.ToInt64(LTafsili4_1.Tag);
			MainDB.ForooshVisitorDefCodes.Insert(PublicVars.publicConString);
		}
		if (listBox1.SelectedIndex == 44)
		{
			DataTable existingCodes = new DataTable();
			// Index 44 writes only the bkhadamat columns of CyleniaTamirkarDefCodes. It updates
			// when a row exists, so the columns written by index 42 in that row are kept.
			existingCodes = MainAction.PublicSelect("select * from CyleniaTamirkarDefCodes where fpCode = " + PublicVars.fpCode.ToString());
			// The check counts any row for the period, whether it was created by index 42 or by an
			// earlier save of this index.
			if (existingCodes.Rows.Count > 0)
			{
				// This update has no source filter, so every CyleniaTamirkarDefCodes row for the
				// period receives the same bkhadamat values.
				MainAction.PublicIUD("update CyleniaTamirkarDefCodes set bkhadamatKol = " + LKol1.Tag?.ToString() + ",bkhadamatMoeen = " + LMoeen1.Tag?.ToString() + ",bkhadamatTafsili1 = " + LTafsili1_1.Tag?.ToString() + ",bkhadamatTafsili2 = " + LTafsili2_1.Tag?.ToString() + ", bkhadamatTafsili3 = " + LTafsili3_1.Tag?.ToString() + ",bkhadamatTafsili4 = " + LTafsili4_1.Tag?.ToString() + " where fpCode = " + PublicVars.fpCode.ToString());
			}
			else
			{
				// With no row yet, the insert writes only fpCode and the bkhadamat columns. The
				// kol, moeen and tafsili fields stay as Reset leaves them until index 42 is saved,
				// which then reads these bkhadamat values back and keeps them.
				MainDB.CyleniaTamirkarDefCodes.Reset();
				MainDB.CyleniaTamirkarDefCodes.CyleniaTamirkarDefCodes_fpCode = PublicVars.fpCode;
				MainDB.CyleniaTamirkarDefCodes.CyleniaTamirkarDefCodes_bkhadamatKol = Convert.ToInt64(LKol1.Tag);
				MainDB.CyleniaTamirkarDefCodes.CyleniaTamirkarDefCodes_bkhadamatMoeen = Convert.ToInt64(LMoeen1.Tag);
				MainDB.CyleniaTamirkarDefCodes.CyleniaTamirkarDefCodes_bkhadamatTafsili1 = Convert.ToInt64(LTafsili1_1.Tag);
				MainDB.CyleniaTamirkarDefCodes.CyleniaTamirkarDefCodes_bkhadamatTafsili2 = Convert.ToInt64(LTafsili2_1.Tag);
				MainDB.CyleniaTamirkarDefCodes.CyleniaTamirkarDefCodes_bkhadamatTafsili3 = Convert.ToInt64(LTafsili3_1.Tag);
				MainDB.CyleniaTamirkarDefCodes.CyleniaTamirkarDefCodes_bkhadamatTafsili4 = Convert.ToInt64(LTafsili4_1.Tag);
				MainDB.CyleniaTamirkarDefCodes.Insert(PublicVars.publicConString);
			}
		}
		if (listBox1.SelectedIndex == 45)
		{
			DataTable existingCodes = new DataTable();
			// CyleniaDefCodes is shared by more than one group of columns. For that reason only the
			// takhfifat columns are changed, and the other columns in the period's row are left as
			// they are.
			existingCodes = MainAction.PublicSelect("select * from CyleniaDefCodes where fpCode = " + PublicVars.fpCode.ToString());
			// Any row for the period counts, whichever columns it was created with.
			if (existingCodes.Rows.Count > 0)
			{
				// Only the six takhfifat columns are in the SET list. With Tags 410, 4101, 0, 0,
				// 0, 0 and fpCode 3, it ends 'takhfifatTafsili4 = 0 where fpCode = 3', with no
				// other condition, so every row for that period is updated.
				MainAction.PublicIUD("update CyleniaDefCodes set takhfifatKol = " + LKol1.Tag?.ToString() + ",takhfifatMoeen = " + LMoeen1.Tag?.ToString() + ",takhfifatTafsili1 = " + LTafsili1_1.Tag?.ToString() + ",takhfifatTafsili2 = " + LTafsili2_1.Tag?.ToString() + ", takhfifatTafsili3 = " + LTafsili3_1.Tag?.ToString() + ",takhfifatTafsili4 = " + LTafsili4_1.Tag?.ToString() + " where fpCode = " + PublicVars.fpCode.ToString());
			}
			else
			{
				// The holder is named CyleNiaDefCodes while the SQL above names the table
				// CyleniaDefCodes. Both refer to the same per-period row that the select checks
				// for.
				MainDB.CyleNiaDefCodes.Reset();
				// The insert branch sets fpCode and the six takhfifat fields only. Other columns
				// of the new row hold the holder's reset values until their own save updates them.
				MainDB.CyleNiaDefCodes.CyleNiaDefCodes_fpCode = PublicVars.fpCode;
				MainDB.CyleNiaDefCodes.CyleNiaDefCodes_takhfifatKol = Convert.ToInt64(LKol1.Tag);
				MainDB.CyleNiaDefCodes.CyleNiaDefCodes_takhfifatMoeen = Convert.ToInt64(LMoeen1.Tag);
				MainDB.CyleNiaDefCodes.CyleNiaDefCodes_takhfifatTafsili1 = Convert.ToInt64(LTafsili1_1.Tag);
				MainDB.CyleNiaDefCodes.CyleNiaDefCodes_takhfifatTafsili2 = Convert.ToInt64(LTafsili2_1.Tag);
				MainDB.CyleNiaDefCodes.CyleNiaDefCodes_takhfifatTafsili3 = Convert.ToInt64(LTafsili3_1.Tag);
				MainDB.CyleNiaDefCodes.CyleNiaDefCodes_takhfifatTafsili4 = Convert.ToInt64(LTafsili4_1.Tag);
				MainDB.CyleNiaDefCodes.Insert(PublicVars.publicConString);
			}
		}
		// Index 46 uses update-or-insert for PardakhtKarmozdBankiDefCodes. When a row exists it is
		// changed in place rather than deleted.
		if (listBox1.SelectedIndex == 46)
		{
			DataTable existingCodes = new DataTable();
			existingCodes = MainAction.PublicSelect("select * from PardakhtKarmozdBankiDefCodes where fpCode = " + PublicVars.fpCode.ToString());
			// A count above zero takes the update path. Zero rows means this is the first save of
			// index 46 for the period.
			if (existingCodes.Rows.Count > 0)
			{
				// The SET list writes kol, Moeen and Tafsili1 to Tafsili4 straight from each Tag's
				// ToString(). With Tags 500, 5001, 0, 0, 0, 0 and fpCode 2, it becomes 'update
				// PardakhtKarmozdBankiDefCodes set kol = 500,Moeen = 5001,... where fpCode = 2'.
				MainAction.PublicIUD("update PardakhtKarmozdBankiDefCodes set kol = " + LKol1.Tag?.ToString() + ",Moeen = " + LMoeen1.Tag?.ToString() + ",Tafsili1 = " + LTafsili1_1.Tag?.ToString() + ",Tafsili2 = " + LTafsili2_1.Tag?.ToString() + ", Tafsili3 = " + LTafsili3_1.Tag?.ToString() + ",Tafsili4 = " + LTafsili4_1.Tag?.ToString() + " where fpCode = " + PublicVars.fpCode.ToString());
			}
			else
			{
				// As in index 22, a new instance is created here rather than using a holder
				// reached through MainDB. Its fields have no table prefix.
				MainDB.PardakhtKarmozdBankiDefCodes pardakhtKarmozdBankiDefCodes = new MainDB.PardakhtKarmozdBankiDefCodes();
				pardakhtKarmozdBankiDefCodes.Reset();
				pardakhtKarmozdBankiDefCodes.fpCode = PublicVars.fpCode;
				pardakhtKarmozdBankiDefCodes.kol = Convert.ToInt64(LKol1.Tag);
				pardakhtKarmozdBankiDefCodes.moeen = Convert.ToInt64(LMoeen1.Tag);
				pardakhtKarmozdBankiDefCodes.tafsili1 = Convert.ToInt64(LTafsili1_1.Tag);
				pardakhtKarmozdBankiDefCodes.tafsili2 = Convert.ToInt64(LTafsili2_1.Tag);
				pardakhtKarmozdBankiDefCodes.tafsili3 = Convert.ToInt64(LTafsili3_1.Tag);
				pardakhtKarmozdBankiDefCodes.tafsili4 = Convert.ToInt64(LTafsili4_1.Tag);
				pardakhtKarmozdBankiDefCodes.Insert(PublicVars.publicConString);
			}
		}
		// Index 47 is the second user of HesabdariDefCodes, with source 'rhnofactors'. It follows
		// the index 22 update-or-insert steps, so only the row for this source and period changes.
		if (listBox1.SelectedIndex == 47)
		{
			DataTable existingCodes = new DataTable();
			// The select filters on both fpCode and source. A 'jarishoraka' or 'eftetahiyehtaraz'
			// row for the same period does not make this count above zero.
			existingCodes = MainAction.PublicSelect("select * from HesabdariDefCodes where fpCode = " + PublicVars.fpCode.ToString() + " and source = 'rhnofactors'");
			if (existingCodes.Rows.Count > 0)
			{
				// The WHERE clause repeats the source condition, so the rows of indices 22 and 48
				// keep their codes.
				MainAction.PublicIUD("update HesabdariDefCodes set kolPK = " + LKol1.Tag?.ToString() + ",MoeenPK = " + LMoeen1.Tag?.ToString() + ",Tafsili1PK = " + LTafsili1_1.Tag?.ToString() + ",Tafsili2PK = " + LTafsili2_1.Tag?.ToString() + ", Tafsili3PK = " + LTafsili3_1.Tag?.ToString() + ",Tafsili4PK = " + LTafsili4_1.Tag?.ToString() + " where source = 'rhnofactors' and fpCode = " + PublicVars.fpCode.ToString());
			}
			else
			{
				MainDB.HesabdariDefCodes hesabdariDefCodes = new MainDB.HesabdariDefCodes();
				hesabdariDefCodes.Reset();
				hesabdariDefCodes.fpCode = PublicVars.fpCode;
				hesabdariDefCodes.kolPK = Convert.ToInt64(LKol1.Tag);
				hesabdariDefCodes.moeenPK = Convert.ToInt64(LMoeen1.Tag);
				hesabdariDefCodes.tafsili1PK = Convert.ToInt64(LTafsili1_1.Tag);
				hesabdariDefCodes.tafsili2PK = Convert.ToInt64(LTafsili2_1.Tag);
				hesabdariDefCodes.tafsili3PK = Convert.ToInt64(LTafsili3_1.Tag);
				hesabdariDefCodes.tafsili4PK = Convert.ToInt64(LTafsili4_1.Tag);
				// The source is stored as 'rhnofactors' so that the select in the next save of
				// index 47 finds this row and updates it instead of inserting.
				hesabdariDefCodes.source = "rhnofactors";
				hesabdariDefCodes.Insert(PublicVars.publicConString);
			}
		}
		// Index 48 is the third user of HesabdariDefCodes, with source 'eftetahiyehtaraz'. It uses
		// the same select, update and insert steps as indices 22 and 47.
		if (listBox1.SelectedIndex == 48)
		{
			DataTable existingCodes = new DataTable();
			existingCodes = MainAction.PublicSelect("select * from HesabdariDefCodes where fpCode = " + PublicVars.fpCode.ToString() + " and source = 'eftetahiyehtaraz'");
			if (existingCodes.Rows.Count > 0)
			{
				// With fpCode 9 the statement ends 'where source = 'eftetahiyehtaraz' and fpCode =
				// 9'. Only this source's row for the period is changed.
				MainAction.PublicIUD("update HesabdariDefCodes set kolPK = " + LKol1.Tag?.ToString() + ",MoeenPK = " + LMoeen1.Tag?.ToString() + ",Tafsili1PK = " + LTafsili1_1.Tag?.ToString() + ",Tafsili2PK = " + LTafsili2_1.Tag?.ToString() + ", Tafsili3PK = " + LTafsili3_1.Tag?.ToString() + ",Tafsili4PK = " + LTafsili4_1.Tag?.ToString() + " where source = 'eftetahiyehtaraz' and fpCode = " + PublicVars.fpCode.ToString());
			}
			else
			{
				MainDB.HesabdariDefCodes hesabdariDefCodes = new MainDB.HesabdariDefCodes();
				hesabdariDefCodes.Reset();
				hesabdariDefCodes.fpCode = PublicVars.fpCode;
				hesabdariDefCodes.kolPK = Convert.ToInt64(LKol1.Tag);
				hesabdariDefCodes.moeenPK = Convert.ToInt64(LMoeen1.Tag);
				hesabdariDefCodes.tafsili1PK = Convert.ToInt64(LTafsili1_1.Tag);
				hesabdariDefCodes.tafsili2PK = Convert.ToInt64(LTafsili2_1.Tag);
				hesabdariDefCodes.tafsili3PK = Convert.ToInt64(LTafsili3_1.Tag);
				hesabdariDefCodes.tafsili4PK = Convert.ToInt64(LTafsili4_1.Tag);
				// Storing the source 'eftetahiyehtaraz' keeps this row apart from the other two
				// sources in the same table, and lets the next save find it.
				hesabdariDefCodes.source = "eftetahiyehtaraz";
				hesabdariDefCodes.Insert(PublicVars.publicConString);
			}
		}
		// Shown after whichever branch ran, including when none matched. Reaching it means no call
		// above threw. Since no exception is caught here, a failure anywhere skips this message
		// and leaves earlier writes in place.
		MessageBox.Show("عملیات با موفقیت به پایان رسید", "توجه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
	}
}
