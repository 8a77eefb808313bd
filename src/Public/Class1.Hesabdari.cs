using System;
using System.Data;

namespace Public
{
    /// <summary>
    /// Accounting helpers: the shenavar (floating) tags of voucher lines and the chart of
    /// accounts the vouchers post to. A shenavar set is a table of (group, groupFarsi, name, pk)
    /// rows, as TShenavar.GetData gives it, and is stored as text "group^pk^name" items joined by
    /// "|", so a filter "shenavar like '%group^pk%'" finds it.
    /// </summary>
    public partial class Class1
    {
        #region Shenavar

        /// <summary>
        /// The groups a shenavar tag belongs to, named as TShenavar's groupEnglish column.
        /// </summary>
        public enum ShenavarGroups
        {
            ashkhas,
            costCenter,
            daramadCenter,
            project,
            evbera,
            bank,
            anbar
        }

        private static string ShenavarGroupFarsi(string group)
        {
            switch (group)
            {
                case "ashkhas": return "اشخاص";
                case "costCenter": return "مرکز هزینه";
                case "daramadCenter": return "مرکز درآمد";
                case "project": return "پروژه";
                case "evbera": return "صندوق";
                case "bank": return "بانک";
                case "anbar": return "انبار";
                default: return group;
            }
        }

        private static DataTable NewShenavarTable()
        {
            DataTable shenavar = new DataTable();
            shenavar.Columns.Add("group", typeof(string));
            shenavar.Columns.Add("groupFarsi", typeof(string));
            shenavar.Columns.Add("name", typeof(string));
            shenavar.Columns.Add("pk", typeof(Int64));
            return shenavar;
        }

        /// <summary>
        /// A shenavar set as its stored text; an empty or missing set gives "".
        /// </summary>
        public static string MakeShenavarToString(DataTable shenavar)
        {
            if (shenavar == null || !shenavar.Columns.Contains("group"))
                return "";
            string text = "";
            foreach (DataRow row in shenavar.Rows)
            {
                string name = shenavar.Columns.Contains("name") ? row["name"].ToString() : "";
                text += (text == "" ? "" : "|") + row["group"] + "^" + row["pk"] + "^" + name.Replace("|", " ").Replace("^", " ");
            }
            return text;
        }

        /// <summary>
        /// The stored text of a shenavar set as its table (group, groupFarsi, name, pk).
        /// </summary>
        public static DataTable MakeStringToShenavar(string text)
        {
            DataTable shenavar = NewShenavarTable();
            if (string.IsNullOrEmpty(text))
                return shenavar;
            foreach (string item in text.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = item.Split('^');
                long pk;
                if (parts.Length < 2 || !long.TryParse(parts[1], out pk))
                    continue;
                shenavar.Rows.Add(parts[0], ShenavarGroupFarsi(parts[0]), parts.Length > 2 ? parts[2] : "", pk);
            }
            return shenavar;
        }

        /// <summary>
        /// Adds one tag to a shenavar set, once: a tag already in the set is not added again.
        /// </summary>
        public DataTable AddanItemToShenavar(DataTable shenavar, ShenavarGroups group, string name, long pk)
        {
            if (shenavar == null || !shenavar.Columns.Contains("group"))
                shenavar = NewShenavarTable();
            foreach (DataRow row in shenavar.Rows)
            {
                if (row["group"].ToString() == group.ToString() && row["pk"].ToString() == pk.ToString())
                    return shenavar;
            }
            DataRow added = shenavar.NewRow();
            added["group"] = group.ToString();
            if (shenavar.Columns.Contains("groupFarsi"))
                added["groupFarsi"] = ShenavarGroupFarsi(group.ToString());
            if (shenavar.Columns.Contains("name"))
                added["name"] = name;
            added["pk"] = pk;
            shenavar.Rows.Add(added);
            return shenavar;
        }

        /// <summary>
        /// Removes every tag of one group from a shenavar set.
        /// </summary>
        public DataTable UnTikaShenavarGroupItems(DataTable shenavar, ShenavarGroups group)
        {
            if (shenavar == null || !shenavar.Columns.Contains("group"))
                return NewShenavarTable();
            for (int i = shenavar.Rows.Count - 1; i >= 0; i--)
            {
                if (shenavar.Rows[i]["group"].ToString().ToLower() == group.ToString().ToLower())
                    shenavar.Rows.RemoveAt(i);
            }
            return shenavar;
        }

        /// <summary>
        /// Adds one tag to a shenavar set kept as text.
        /// </summary>
        public string AddanItemtoShenavarString(string text, ShenavarGroups group, string pk, string name)
        {
            DataTable shenavar = MakeStringToShenavar(text);
            long key;
            long.TryParse(pk, out key);
            return MakeShenavarToString(AddanItemToShenavar(shenavar, group, name, key));
        }

        /// <summary>
        /// Records each tag of a shenavar set against one voucher line (ShenavarToSH), with the
        /// voucher type and its titles; the fiscal period is the voucher's.
        /// </summary>
        public static void ShenavarToSH(DataTable shenavar, long shHeaderPK, long shBodyPK, long sanadType, string titleEnglish, string titleFarsi)
        {
            if (shenavar == null || !shenavar.Columns.Contains("group") || shenavar.Rows.Count == 0)
                return;
            object fpCode = Scalar("select fpCode from shHeader where pk = @p0", shHeaderPK);
            foreach (DataRow row in shenavar.Rows)
            {
                Execute("insert into ShenavarToSH(fpCode,shenavarGroup,shenavarPK,shBodyPK,shHeaderPK,sanadType,titleEnglish,titleFarsi) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7)",
                    fpCode == null ? PublicVars.fpCode : Convert.ToInt64(fpCode), row["group"].ToString(), Convert.ToInt64(row["pk"]), shBodyPK, shHeaderPK, sanadType, titleEnglish, titleFarsi);
            }
        }

        #endregion Shenavar

        #region Chart of accounts

        /// <summary>
        /// Creates the account of a record (a depo, a product, a contact, ...) at the first level
        /// of the path that is still 0, under the levels given: a moeen under the kol, or a
        /// tafsili linked to the level above it. An account with that code and name already there
        /// is kept; it is only linked.
        /// </summary>
        public static void CreateMaliCodes2(long kol, long moeen, long tafsili1, long tafsili2, long tafsili3, long tafsili4, long code, string name, string source, long sourcePK, long fpCode)
        {
            if (kol == 0)
                return;
            if (moeen == 0)
            {
                if (Scalar("select pk from moeen where code = @p0 and name = @p1 and kolPK = @p2 and fpCode = @p3", code, name, kol, fpCode) == null)
                    Execute("insert into Moeen(code,name,kolPK,fpCode,systemic,source,sourcePK) values(@p0,@p1,@p2,@p3,1,@p4,@p5)", code, name, kol, fpCode, source, sourcePK);
                return;
            }
            if (tafsili1 == 0)
            {
                CreateTafsili(1, "", moeen, "moeenPK", code, name, source, sourcePK, fpCode);
                return;
            }
            if (tafsili2 == 0)
            {
                CreateTafsili(2, "tafsili1PK", tafsili1, "tafsili1PK", code, name, source, sourcePK, fpCode);
                return;
            }
            if (tafsili3 == 0)
            {
                CreateTafsili(3, "tafsili2PK", tafsili2, "tafsili2PK", code, name, source, sourcePK, fpCode);
                return;
            }
            if (tafsili4 == 0)
            {
                CreateTafsili(4, "tafsili3PK", tafsili3, "tafsili3PK", code, name, source, sourcePK, fpCode);
            }
        }

        /// <summary>
        /// Finds or inserts tafsili{level} with the code and name, then links it to its parent in
        /// Tafsili{level}Related once.
        /// </summary>
        private static void CreateTafsili(int level, string parentColumn, long parentPK, string relatedParentColumn, long code, string name, string source, long sourcePK, long fpCode)
        {
            string table = "tafsili" + level;
            object pk = Scalar("select pk from " + table + " where code = @p0 and name = @p1 and fpCode = @p2", code, name, fpCode);
            if (pk == null)
            {
                if (parentColumn == "")
                    Execute("insert into Tafsili1(code,name,fpCode,type,systemic,source,sourcePK) values(@p0,@p1,@p2,'',1,@p3,@p4)", code, name, fpCode, source, sourcePK);
                else
                    Execute("insert into " + table + "(code,name," + parentColumn + ",fpCode,systemic,source,sourcePK) values(@p0,@p1,@p2,@p3,1,@p4,@p5)", code, name, parentPK, fpCode, source, sourcePK);
                pk = Scalar("select max(pk) from " + table + " where code = @p0 and name = @p1 and fpCode = @p2", code, name, fpCode);
            }
            if (Scalar("select pk from " + table + "Related where " + table + "PK = @p0 and " + relatedParentColumn + " = @p1 and fpCode = @p2", pk, parentPK, fpCode) == null)
                Execute("insert into " + table + "Related(" + table + "PK," + relatedParentColumn + ",fpCode) values(@p0,@p1,@p2)", pk, parentPK, fpCode);
        }

        /// <summary>
        /// Gives the deepest account of a path a new code and name, as when the record it belongs
        /// to is renamed.
        /// </summary>
        public static void RenameCodes(long kol, long moeen, long tafsili1, long tafsili2, long tafsili3, long tafsili4, string code, string name)
        {
            string level = GetMaliCodesLastLevel(kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4);
            long pk = level == "tafsili4" ? tafsili4 : level == "tafsili3" ? tafsili3 : level == "tafsili2" ? tafsili2 : level == "tafsili1" ? tafsili1 : level == "moeen" ? moeen : kol;
            if (pk == 0)
                return;
            long newCode;
            if (long.TryParse(code, out newCode))
                Execute("update " + level + " set code = @p0, name = @p1 where pk = @p2", newCode, name, pk);
            else
                Execute("update " + level + " set name = @p0 where pk = @p1", name, pk);
        }

        #endregion Chart of accounts
    }
}
