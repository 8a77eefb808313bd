using System;
using System.Data;
using System.Windows.Forms;

namespace Public
{
    /// <summary>
    /// Accounting helpers: the shenavar (floating) tags of voucher lines and the chart of
    /// accounts the vouchers post to. A shenavar set is a table of (group, groupFarsi, name, pk)
    /// rows, as TShenavar.GetData gives it, and is stored as text "group^pk^name" items joined by
    /// "|", so a filter "shenavar like '%group^pk^%'" finds it.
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
                    fpCode == null ? PublicVars.fpCode : Convert.ToInt64(fpCode), row["group"].ToString(), Long(row["pk"]), shBodyPK, shHeaderPK, sanadType, titleEnglish, titleFarsi);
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

        /// <summary>
        /// Keeps a copy of an accounting voucher, header and lines, in the recycle tables
        /// (SHHeaderRecycle, SHBodyRecycle) before it is deleted, so it can be brought back.
        /// </summary>
        public static void SaveDeletedSanadHesabdari(long shHeaderPK, long fpCode)
        {
            DataTable header = Select("select * from shHeader where pk = @p0 and fpCode = @p1", shHeaderPK, fpCode);
            if (header.Rows.Count == 0)
                return;
            DataRow h = header.Rows[0];
            Execute("insert into SHHeaderRecycle(date,description,status,type,fpCode,mabna,time,hesabdariCode,code,shenavar) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9)",
                h["date"], h["description"], h["status"], h["type"], fpCode, h["mabna"], h["time"], h["hesabdariCode"], h["code"], h["shenavar"]);
            long recyclePK = Long(Scalar("select max(pk) from SHHeaderRecycle where fpCode = @p0", fpCode));
            foreach (DataRow b in Select("select * from shBody where headerPK = @p0 and fpCode = @p1", shHeaderPK, fpCode).Rows)
            {
                Execute("insert into SHBodyRecycle(headerPK,kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,description,atf,bedehkar,bestankar,status,type,fpCode,sourcePK,sourceState,bedbes,shenavar,shenavarTitle,chequeNumber,radif)" +
                    " values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,@p13,@p14,@p15,@p16,@p17,@p18,@p19,@p20)",
                    recyclePK, b["kol"], b["moeen"], b["tafsili1"], b["tafsili2"], b["tafsili3"], b["tafsili4"], b["description"], b["atf"], b["bedehkar"], b["bestankar"],
                    b["status"], b["type"], fpCode, b["sourcepk"], b["sourceState"], b["bedBes"], b["shenavar"], b["shenavarTitle"], b["chequeNumber"], b["radif"]);
            }
        }

        /// <summary>
        /// CreateMaliCodes2, then the whole path with the account made (or found) at the first
        /// level that was 0: { kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4 }.
        /// </summary>
        public static long[] CreateMaliCodes3(long kol, long moeen, long tafsili1, long tafsili2, long tafsili3, long tafsili4, long code, string name, string source, long sourcePK, long fpCode)
        {
            CreateMaliCodes2(kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4, code, name, source, sourcePK, fpCode);
            long[] path = { kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4 };
            int level = Array.IndexOf(path, 0L);
            if (kol == 0 || level < 0)
                return path;
            path[level] = level == 1
                ? Long(Scalar("select max(pk) from moeen where code = @p0 and name = @p1 and kolPK = @p2 and fpCode = @p3", code, name, kol, fpCode))
                : Long(Scalar("select max(pk) from " + pathLevels[level] + " where code = @p0 and name = @p1 and fpCode = @p2", code, name, fpCode));
            return path;
        }

        /// <summary>
        /// The deepest account of a path and its table.
        /// </summary>
        private static long DeepestAccount(long kol, long moeen, long tafsili1, long tafsili2, long tafsili3, long tafsili4, out string level)
        {
            level = GetMaliCodesLastLevel(kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4);
            return level == "tafsili4" ? tafsili4 : level == "tafsili3" ? tafsili3 : level == "tafsili2" ? tafsili2 : level == "tafsili1" ? tafsili1 : level == "moeen" ? moeen : kol;
        }

        /// <summary>
        /// Marks the deepest account of a path as made by the program (systemic), so it is kept
        /// from deletion.
        /// </summary>
        public static void MakeMaliCodesSystemic(long kol, long moeen, long tafsili1, long tafsili2, long tafsili3, long tafsili4)
        {
            string level;
            long pk = DeepestAccount(kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4, out level);
            if (pk != 0)
                Execute("update " + level + " set systemic = 1 where pk = @p0", pk);
        }

        /// <summary>
        /// Gives the deepest account of a path a new name.
        /// </summary>
        public static void RenameMaliCodes(long kol, long moeen, long tafsili1, long tafsili2, long tafsili3, long tafsili4, string name)
        {
            string level;
            long pk = DeepestAccount(kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4, out level);
            if (pk != 0)
                Execute("update " + level + " set name = @p0 where pk = @p1", name, pk);
        }

        /// <summary>
        /// Copies an accounting voucher, header and lines, as a new general voucher (type 1)
        /// waiting for review (status 2) with the next code and mabna of the fiscal period:
        /// { new code, new mabna }.
        /// </summary>
        public static long[] CopySanad(long shHeaderPK, long fpCode)
        {
            DataTable header = Select("select * from shHeader where pk = @p0 and fpCode = @p1", shHeaderPK, fpCode);
            if (header.Rows.Count == 0)
                return new long[] { 0, 0 };
            DataRow h = header.Rows[0];
            long code = NextNumber(PublicVars.publicConString, "select max(code) from shHeader where fpCode = @p0", fpCode);
            long mabna = NextNumber(PublicVars.publicConString, "select max(mabna) from shHeader where fpCode = @p0", fpCode);
            Execute("insert into SHHeader(code,date,description,status,type,fpCode,mabna,time,hesabdariCode,shenavar) values(@p0,@p1,@p2,2,1,@p3,@p4,@p5,@p6,@p7)",
                code, h["date"], h["description"], fpCode, mabna, h["time"], h["hesabdariCode"], h["shenavar"]);
            long newPK = Long(Scalar("select max(pk) from shHeader where code = @p0 and fpCode = @p1", code, fpCode));
            foreach (DataRow b in Select("select * from shBody where headerPK = @p0 and fpCode = @p1", shHeaderPK, fpCode).Rows)
            {
                Execute("insert into SHBody(headerPK,kol,moeen,tafsili1,tafsili2,tafsili3,tafsili4,description,atf,bedehkar,bestankar,status,type,fpCode,sourcePK,sourceState,bedBes,shenavar,shenavarTitle,chequeNumber,radif,contactPK)" +
                    " values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,2,1,@p11,0,'',@p12,@p13,@p14,@p15,@p16,@p17)",
                    newPK, b["kol"], b["moeen"], b["tafsili1"], b["tafsili2"], b["tafsili3"], b["tafsili4"], b["description"], b["atf"], b["bedehkar"], b["bestankar"],
                    fpCode, b["bedBes"], b["shenavar"], b["shenavarTitle"], b["chequeNumber"], b["radif"], b["contactPK"]);
            }
            return new[] { code, mabna };
        }

        #endregion Chart of accounts

        #region Account tree

        /// <summary>
        /// The table of each level of the chart of accounts, its parent column, and the table
        /// that links a tafsili to its parent.
        /// </summary>
        private static readonly string[] hesabTables = { "groups", "kol", "moeen", "tafsili1", "tafsili2", "tafsili3", "tafsili4" };
        private static readonly string[] hesabParents = { "", "groupPK", "kolPK", "", "tafsili1PK", "tafsili2PK", "tafsili3PK" };
        private static readonly string[] relatedParents = { "", "", "", "moeenPK", "tafsili1PK", "tafsili2PK", "tafsili3PK" };

        /// <summary>
        /// Adds an account at a level, under its parent, in the current fiscal period; its key.
        /// </summary>
        private static long CreateHesab(int level, long code, string name, long parentPK)
        {
            string table = hesabTables[level];
            if (level == 0)
                Execute("insert into groups(code,name,fpCode) values(@p0,@p1,@p2)", code, name, PublicVars.fpCode);
            else if (hesabParents[level] == "")
                Execute("insert into " + table + "(code,name,fpCode,systemic,source,sourcePK) values(@p0,@p1,@p2,0,'',0)", code, name, PublicVars.fpCode);
            else
                Execute("insert into " + table + "(code,name," + hesabParents[level] + ",fpCode,systemic,source,sourcePK) values(@p0,@p1,@p2,@p3,0,'',0)", code, name, parentPK, PublicVars.fpCode);
            long pk = Long(Scalar("select max(pk) from " + table + " where code = @p0 and fpCode = @p1", code, PublicVars.fpCode));
            if (relatedParents[level] != "")
                Execute("insert into " + table + "Related(" + table + "PK," + relatedParents[level] + ",fpCode) values(@p0,@p1,@p2)", pk, parentPK, PublicVars.fpCode);
            return pk;
        }

        public long CreateHesabGroup(long code, string name) { return CreateHesab(0, code, name, 0); }
        public long CreateHesabKol(long code, string name, long groupPK) { return CreateHesab(1, code, name, groupPK); }
        public long CreateHesabMoeen(long code, string name, long kolPK) { return CreateHesab(2, code, name, kolPK); }
        public long CreateHesabTafsili1(long code, string name, long moeenPK) { return CreateHesab(3, code, name, moeenPK); }
        public long CreateHesabTafsili2(long code, string name, long tafsili1PK) { return CreateHesab(4, code, name, tafsili1PK); }
        public long CreateHesabTafsili3(long code, string name, long tafsili2PK) { return CreateHesab(5, code, name, tafsili2PK); }
        public long CreateHesabTafsili4(long code, string name, long tafsili3PK) { return CreateHesab(6, code, name, tafsili3PK); }

        private static void EditHesab(int level, long pk, long code, string name)
        {
            Execute("update " + hesabTables[level] + " set code = @p0, name = @p1 where pk = @p2", code, name, pk);
        }

        public void EditHesabGroup(long pk, long code, string name) { EditHesab(0, pk, code, name); }
        public void EditHesabKol(long pk, long code, string name) { EditHesab(1, pk, code, name); }
        public void EditHesabMoeen(long pk, long code, string name) { EditHesab(2, pk, code, name); }
        public void EditHesabTafsili1(long pk, long code, string name) { EditHesab(3, pk, code, name); }
        public void EditHesabTafsili2(long pk, long code, string name) { EditHesab(4, pk, code, name); }
        public void EditHesabTafsili3(long pk, long code, string name) { EditHesab(5, pk, code, name); }
        public void EditHesabTafsili4(long pk, long code, string name) { EditHesab(6, pk, code, name); }

        /// <summary>
        /// An account as the tree shows it, "code - name".
        /// </summary>
        private static string HesabCodeName(int level, long pk, long fpCode)
        {
            DataTable dt = Select("select code, name from " + hesabTables[level] + " where pk = @p0 and fpCode = @p1", pk, fpCode);
            return dt.Rows.Count == 0 ? "" : dt.Rows[0]["code"] + " - " + dt.Rows[0]["name"];
        }

        public string GetGroupHesabCodeName(long pk, long fpCode) { return HesabCodeName(0, pk, fpCode); }
        public string GetHesabKolCodeName(long pk, long fpCode) { return HesabCodeName(1, pk, fpCode); }
        public string GetHesabMoeenCodeName(long pk, long fpCode) { return HesabCodeName(2, pk, fpCode); }
        public string GetHesabTafsili1CodeName(long pk, long fpCode) { return HesabCodeName(3, pk, fpCode); }
        public string GetHesabTafsili2CodeName(long pk, long fpCode) { return HesabCodeName(4, pk, fpCode); }
        public string GetHesabTafsili3CodeName(long pk, long fpCode) { return HesabCodeName(5, pk, fpCode); }
        public string GetHesabTafsili4CodeName(long pk, long fpCode) { return HesabCodeName(6, pk, fpCode); }

        /// <summary>
        /// Deletes an account that has no account under it and no voucher line; an account made
        /// by the program (systemic), one with accounts under it or one used in a voucher is
        /// kept and the user is told why. True when it was deleted.
        /// </summary>
        private static bool DeleteHesab(int level, long pk)
        {
            string table = hesabTables[level];
            string reason = "";
            if (level > 0 && Column("select systemic from " + table + " where pk = @p0", pk) == "1")
                reason = "این حساب توسط سیستم ساخته شده و قابل حذف نیست";
            else if (level < 6 && Long(Scalar(level == 2
                    ? "select count(*) from tafsili1Related where moeenPK = @p0"
                    : "select count(*) from " + hesabTables[level + 1] + (level >= 3 ? "Related" : "") + " where " + (level >= 3 ? relatedParents[level + 1] : hesabParents[level + 1]) + " = @p0", pk)) > 0)
                reason = "این حساب دارای زیر حساب است";
            else if (level > 0 && Long(Scalar("select count(*) from shBody where " + table + " = @p0", pk)) > 0)
                reason = "این حساب در اسناد حسابداری استفاده شده است";
            if (reason != "")
            {
                MessageBox.Show("کاربر گرامی ، " + reason, "توجه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;
            }
            if (relatedParents[level] != "")
                Execute("delete from " + table + "Related where " + table + "PK = @p0", pk);
            Execute("delete from " + table + " where pk = @p0", pk);
            return true;
        }

        public bool DeleteHesabGroup(long pk) { return DeleteHesab(0, pk); }
        public bool DeleteHesabKol(long pk) { return DeleteHesab(1, pk); }
        public bool DeleteHesabMoeen(long pk) { return DeleteHesab(2, pk); }
        public bool DeleteHesabTafsili1(long pk) { return DeleteHesab(3, pk); }
        public bool DeleteHesabTafsili2(long pk) { return DeleteHesab(4, pk); }
        public bool DeleteHesabTafsili3(long pk) { return DeleteHesab(5, pk); }
        public bool DeleteHesabTafsili4(long pk) { return DeleteHesab(6, pk); }

        /// <summary>
        /// Whether the kol has a moeen under it.
        /// </summary>
        public bool KolHasMoeen(long kolPK)
        {
            return Long(Scalar("select count(*) from moeen where kolPK = @p0", kolPK)) > 0;
        }

        /// <summary>
        /// How GetLastLevelHesab orders the accounts.
        /// </summary>
        public enum LastLevelHesabOrder
        {
            name,
            code
        }

        private static readonly string[] levelNames = { "گروه", "کل", "معین", "تفصیلی 1", "تفصیلی 2", "تفصیلی 3", "تفصیلی 4" };

        /// <summary>
        /// Whether the account at a level has an account under it.
        /// </summary>
        private static bool HasChildren(int level, long pk)
        {
            if (level == 6)
                return false;
            if (level == 2)
                return Long(Scalar("select count(*) from tafsili1Related where moeenPK = @p0", pk)) > 0;
            if (level >= 3)
                return Long(Scalar("select count(*) from " + hesabTables[level + 1] + "Related where " + relatedParents[level + 1] + " = @p0", pk)) > 0;
            return Long(Scalar("select count(*) from " + hesabTables[level + 1] + " where " + hesabParents[level + 1] + " = @p0", pk)) > 0;
        }

        /// <summary>
        /// Whether a voucher line's account path can be posted: kol given, no level skipped, and
        /// the deepest account given has no account under it.
        /// </summary>
        public static bool CheckCodesAreOK(long kol, long moeen, long tafsili1, long tafsili2, long tafsili3, long tafsili4)
        {
            long[] path = { kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4 };
            int deepest = -1;
            for (int i = 0; i < path.Length; i++)
            {
                if (path[i] == 0)
                    break;
                deepest = i;
            }
            if (deepest < 0)
                return false;
            for (int i = deepest + 1; i < path.Length; i++)
            {
                if (path[i] != 0)
                    return false;
            }
            return !HasChildren(deepest + 1, path[deepest]);
        }

        /// <summary>
        /// The deepest account of a path: { level ("kol" to "tafsili4"), code, name }.
        /// </summary>
        public static string[] GetHesabLastLevel(long kol, long moeen, long tafsili1, long tafsili2, long tafsili3, long tafsili4, long fpCode)
        {
            string level = GetMaliCodesLastLevel(kol, moeen, tafsili1, tafsili2, tafsili3, tafsili4);
            long pk = level == "tafsili4" ? tafsili4 : level == "tafsili3" ? tafsili3 : level == "tafsili2" ? tafsili2 : level == "tafsili1" ? tafsili1 : level == "moeen" ? moeen : kol;
            DataTable dt = Select("select code, name from " + level + " where pk = @p0 and fpCode = @p1", pk, fpCode);
            return dt.Rows.Count == 0 ? new[] { level, "", "" } : new[] { level, dt.Rows[0]["code"].ToString(), dt.Rows[0]["name"].ToString() };
        }

        /// <summary>
        /// The accounts of the current fiscal period with no account under them whose code or
        /// name holds the text: pk, code, name, level (Persian) and levelEn.
        /// </summary>
        public DataTable GetLastLevelHesab(LastLevelHesabOrder order, string search)
        {
            DataTable accounts = new DataTable();
            accounts.Columns.Add("pk", typeof(long));
            accounts.Columns.Add("code", typeof(string));
            accounts.Columns.Add("name", typeof(string));
            accounts.Columns.Add("level", typeof(string));
            accounts.Columns.Add("levelEn", typeof(string));
            for (int level = 1; level < hesabTables.Length; level++)
            {
                foreach (DataRow row in Select("select pk, code, name from " + hesabTables[level] + " where fpCode = @p0", PublicVars.fpCode).Rows)
                {
                    if ((row["name"].ToString().Contains(search ?? "") || row["code"].ToString().Contains(search ?? "")) && !HasChildren(level, Long(row["pk"])))
                        accounts.Rows.Add(Long(row["pk"]), row["code"].ToString(), row["name"].ToString(), levelNames[level], hesabTables[level]);
                }
            }
            accounts.DefaultView.Sort = order == LastLevelHesabOrder.code ? "code" : "name";
            return accounts.DefaultView.ToTable();
        }

        /// <summary>
        /// Every account path that ends at the account: rows of kolPK, moeenPK and tafsili1PK to
        /// tafsili4PK, 0 below the account's own level.
        /// </summary>
        public DataTable GetLastLevelHesabLines(long pk, string levelEn)
        {
            DataTable lines = new DataTable();
            foreach (string level in pathLevels)
                lines.Columns.Add(level + "PK", typeof(long));
            int depth = Array.IndexOf(hesabTables, levelEn);
            foreach (long[] path in PathsTo(depth, pk))
            {
                DataRow row = lines.NewRow();
                for (int i = 0; i < pathLevels.Length; i++)
                    row[i] = i < path.Length ? path[i] : 0;
                lines.Rows.Add(row);
            }
            return lines;
        }

        /// <summary>
        /// The paths from a kol down to the account at a level (1 kol ... 6 tafsili4).
        /// </summary>
        private static System.Collections.Generic.List<long[]> PathsTo(int level, long pk)
        {
            System.Collections.Generic.List<long[]> paths = new System.Collections.Generic.List<long[]>();
            if (level == 1)
            {
                paths.Add(new[] { pk });
                return paths;
            }
            DataTable parents = level == 2
                ? Select("select kolPK as parent from moeen where pk = @p0", pk)
                : Select("select " + relatedParents[level] + " as parent from " + hesabTables[level] + "Related where " + hesabTables[level] + "PK = @p0", pk);
            foreach (DataRow parent in parents.Rows)
            {
                foreach (long[] above in PathsTo(level - 1, Long(parent["parent"])))
                {
                    long[] path = new long[above.Length + 1];
                    above.CopyTo(path, 0);
                    path[above.Length] = pk;
                    paths.Add(path);
                }
            }
            return paths;
        }

        #endregion Account tree

    }
}
