/*
 * Seeds a fresh set of records for the period code held in fpc: a three-level account tree of
 * groups, kol and moeen rows, role records that point at chosen kol and moeen keys, default
 * settings rows, one contact, product units, bank names, and finally the admin flag on users.
 * Create drives everything. CreateGroup, CreateKol and CreateMoeen each insert one row, and
 * GetLastPK then reads that table's highest pk to learn the new row's key. The static groupPK,
 * kolPK and moeenPK carry the most recently read keys forward, so each child row is linked to
 * whatever parent key was read last. fpc must be set before Create runs, because the inserts copy
 * it.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Public.DBManagement;
using Public.DBManagement.MainDB;

namespace Public
{
    /// <summary>
    /// All members are static, so no instance is needed and the key fields below hold their values
    /// for the whole process.
    /// </summary>
    public class CreateDefaultCodes
    {       
        /// <summary>
        /// The period code stamped on the rows Create inserts and used in its companyfp and users
        /// queries. Nothing here assigns it, so the caller must set it before calling Create.
        /// </summary>
        public static Int64 fpc;
        /// <summary>
        /// The last keys read from groups, kol and moeen. Create overwrites each one right after
        /// the matching insert, and later kol and moeen rows take their parent from these.
        /// CreateKol and CreateMoeen have parameters named groupPK and kolPK that shadow these
        /// fields, so inside those methods the names mean the values passed in.
        /// </summary>
        private static Int64 groupPK, kolPK, moeenPK;
        /// <summary>
        /// Returns the highest pk in the named table, which Create treats as the key of the row it
        /// just inserted. That holds only if the read comes right after the insert, before any
        /// other row goes into the same table. Example: with moeen pks 1 to 52 present, an insert
        /// that gets 53 makes GetLastPK("moeen") return 53. The table name is placed into the SQL
        /// text as given.
        /// </summary>
        public static Int64 GetLastPK(string tbl)
        {
            DataTable dt = new DataTable();
            dt = MainAction.PublicSelect("select max(pk) as maxPK from " + tbl);
            // The alias is maxPK but the lookup uses maxpk. DataRow name lookup falls back to a
            // case-insensitive match, so it still finds the column. On an empty table MAX yields a
            // database null, and Convert.ToInt64 on DBNull throws InvalidCastException instead of
            // returning 0.
            return Convert.ToInt64(dt.Rows[0]["maxpk"]);
        }
        /// <summary>
        /// Inserts one moeen row under the kol whose key is passed in, using the given code and
        /// name. A code of 0 makes it take the code from Class1.maxNumber over the moeen table's
        /// code column for PublicVars.fpCode; any other value is used as is. Create passes a
        /// nonzero code on every call, so that branch is never reached from there. The new key is
        /// not returned, and callers read it with GetLastPK("moeen").
        /// </summary>
        public static void CreateMoeen(Int64 code, string description, Int64 kolPK, Int64 fpc)
        {
            Int64 maxMoeenCode = 0;
            Moeen moeen;
            // Zero acts as the signal to look a code up, so a literal code of 0 can never be
            // passed through as given.
            if (code == 0)
            {
                Class1 obj = new Class1();
                maxMoeenCode = obj.maxNumber("code", "moeen", PublicVars.fpCode, PublicVars.publicConString);
            }
            else
            { maxMoeenCode = code; }
            // A fresh Moeen is made for each call and Reset before its fields are set, so no
            // values from an earlier row are carried over.
            moeen = new Moeen();
            moeen.Reset();
            moeen.code = maxMoeenCode;
            moeen.fpCode = fpc;
            moeen.kolPK = kolPK;
            moeen.name = description;
            moeen.Insert(PublicVars.publicConString);
        }

        /// <summary>
        /// Follows the same flow as CreateMoeen, one level up. It inserts a kol row linked to the
        /// passed groups key, using the given code, or for 0 a code from Class1.maxNumber over the
        /// kol table. The caller reads the new key afterwards through GetLastPK("kol").
        /// </summary>
        public static void CreateKol(Int64 code, string description, Int64 groupPK, Int64 fpc)
        {
            Int64 maxKolCode = 0;
            Kol kol;
            if (code == 0)
            {
                Class1 obj = new Class1();
                maxKolCode = obj.maxNumber("code", "kol", PublicVars.fpCode, PublicVars.publicConString);
            }
            else
            { maxKolCode = code; }
            kol = new Kol();
            kol.Reset();
            kol.code = maxKolCode;
            kol.fpCode = fpc;
            kol.groupPK = groupPK;
            kol.name = description;
            kol.Insert(PublicVars.publicConString);
        }

        /// <summary>
        /// Inserts one groups row. Groups are the top level and take no parent key. Unlike the kol
        /// and moeen helpers, it fills the static Groups record rather than a new instance. Every
        /// call reuses that one shared record, so Reset runs before the fields are set.
        /// </summary>
        public static void CreateGroup(Int64 code, string description, Int64 fpc)
        {
            // Class1 is created even when code is nonzero, although only the code 0 branch uses
            // it.
            Class1 obj = new Class1();
            Int64 maxGroupCode = 0;
            if (code == 0)
            {
                maxGroupCode = obj.maxNumber("code", "groups", PublicVars.fpCode, PublicVars.publicConString);

            }
            else
            { maxGroupCode = code; }
            Groups.Reset();
            Groups.Groups_code = maxGroupCode;
            Groups.Groups_FPCode = fpc;
            Groups.Groups_name = description;
            Groups.Insert(PublicVars.publicConString);

        }
        /// <summary>
        /// Builds the default data for period fpc in one pass and a fixed order: each group, then
        /// its kol rows, then each kol's moeen rows, with a GetLastPK read after each insert whose
        /// key a later step needs. Role records such as Bank1DefCodes are inserted right after the
        /// kol or moeen they name, while kolPK and moeenPK still hold those keys. Moving a create
        /// call, or adding another insert into the same table between an insert and its key read,
        /// would link rows to the wrong parent or role.
        /// </summary>
        public static void Create()
        {            
            // Kol and moeen keys for the purchase side (kol 16) and the sale side (kol 61). They
            // are filled while those branches are built and are written together into FirstTime
            // near the end. Every one is assigned on the single straight path through the method,
            // which C# definite assignment requires before they are read.
            Int64 kharidCodingKol, kharidCodingMoeen, forooshCodingKol, forooshCodingMoeen, bKharidCodingKol, bKharidCodingMoeen, bForooshCodingKol, bForooshCodingMoeen,
                 tKharidCodingKol, tKharidCodingMoeen, tForooshCodingKol, tForooshCodingMoeen, tbKharidCodingKol, tbKharidCodingMoeen, tbForooshCodingKol, tbForooshCodingMoeen,
                 afKharidCodingKol, afKharidCodingMoeen, afForooshCodingKol, afForooshCodingMoeen, afbKharidCodingKol, afbKharidCodingMoeen, afbForooshCodingKol, afbForooshCodingMoeen;

            // The first group. groupPK is read right after it, so the kol rows below attach to
            // this group until the next CreateGroup.
            CreateGroup(11, "دارائیهای جاری", fpc);
            groupPK = CreateDefaultCodes.GetLastPK("groups");

            // kolPK now holds this kol's key, and the moeen rows that follow are created under it.
            CreateKol(11, "موجودی نقد و بانک", groupPK, fpc);
            kolPK = CreateDefaultCodes.GetLastPK("kol");

            // Bank1DefCodes stores this kol key and the new moeen key, which is read straight
            // after the moeen insert.
            CreateMoeen(1, "بانک", kolPK, fpc);
            moeenPK = CreateDefaultCodes.GetLastPK("moeen");
            Bank1DefCodes.Reset();
            Bank1DefCodes.Bank1DefCodes_fpCode = fpc;
            Bank1DefCodes.Bank1DefCodes_kol = kolPK;
            Bank1DefCodes.Bank1DefCodes_moeen = moeenPK;
            Bank1DefCodes.Insert(PublicVars.publicConString);

            // EvberaDefCodes follows the same pattern. The moeenPK read here replaces the one
            // stored for Bank1DefCodes, which has already been inserted.
            CreateMoeen(2, "صندوق", kolPK, fpc);
            moeenPK = CreateDefaultCodes.GetLastPK("moeen");
            EvberaDefCodes.Reset();
            EvberaDefCodes.EvberaDefCodes_fpCode = fpc;
            EvberaDefCodes.EvberaDefCodes_kol = kolPK;
            EvberaDefCodes.EvberaDefCodes_moeen = moeenPK;
            EvberaDefCodes.Insert(PublicVars.publicConString);

            // No key read follows this moeen because no record refers to it. The read after the
            // next insert still returns that next row's key.
            CreateMoeen(3, "تنخواه گردان", kolPK, fpc);

            CreateMoeen(4, "اسناد درجریان وصول", kolPK, fpc);
            moeenPK = CreateDefaultCodes.GetLastPK("moeen");
            AsnadDarJaryanDefCodes.AsnadDarJaryanDefCodes_fpCode = fpc;
            AsnadDarJaryanDefCodes.AsnadDarJaryanDefCodes_kol = kolPK;
            AsnadDarJaryanDefCodes.AsnadDarJaryanDefCodes_moeen = moeenPK;
            AsnadDarJaryanDefCodes.Insert(PublicVars.publicConString);


            // ContactsDefCodes keeps only this kol key, and no moeen rows are created under this
            // kol. Kol 17 is inserted before kol 12, which has no effect on the codes because
            // every code is passed explicitly.
            CreateKol(17, "اشخاص", groupPK, fpc);
            kolPK = CreateDefaultCodes.GetLastPK("kol");
            ContactsDefCodes.Reset();
            ContactsDefCodes.ContactsDefCodes_FPCode = fpc;
            ContactsDefCodes.ContactsDefCodes_kol = kolPK;
            ContactsDefCodes.Insert(PublicVars.publicConString);


            // The kol key is read here so that the following moeen attaches to kol 12; without
            // this read it would go under kol 17.
            CreateKol(12, "سرمایه گذاری کوتاه مدت", groupPK, fpc);
            kolPK = CreateDefaultCodes.GetLastPK("kol");

            CreateMoeen(1, "سپرده ضمانتنامه بانکی", kolPK, fpc);

            // HesabhayeDaryaftaniDefCodes stores the kol key alone. The two moeen rows created
            // under this kol are not recorded anywhere.
            CreateKol(13, "حسابهای دریافتنی", groupPK, fpc);
            kolPK = CreateDefaultCodes.GetLastPK("kol");
            HesabhayeDaryaftaniDefCodes.Reset();
            HesabhayeDaryaftaniDefCodes.HesabhayeDaryaftaniDefCodes_fpCode = fpc;
            HesabhayeDaryaftaniDefCodes.HesabhayeDaryaftaniDefCodes_kol = kolPK;
            HesabhayeDaryaftaniDefCodes.Insert(PublicVars.publicConString);

            CreateMoeen(1, "بدهکاران", kolPK, fpc);

            CreateMoeen(2, "بستانکاران", kolPK, fpc);

            // Kol 14 and its single moeen share one description, and AsnadDaryaftaniDefCodes gets
            // both keys.
            CreateKol(14, "اسناد دریافتنی", groupPK, fpc);
            kolPK = CreateDefaultCodes.GetLastPK("kol");

            CreateMoeen(1, "اسناد دریافتنی", kolPK, fpc);
            moeenPK = CreateDefaultCodes.GetLastPK("moeen");
            AsnadDaryaftaniDefCodes.AsnadDaryaftaniDefCodes_fpCode = fpc;
            AsnadDaryaftaniDefCodes.AsnadDaryaftaniDefCodes_kol = kolPK;
            AsnadDaryaftaniDefCodes.AsnadDaryaftaniDefCodes_moeen = moeenPK;
            AsnadDaryaftaniDefCodes.Insert(PublicVars.publicConString);

            // MojoodiyeKalaDefCodes records this kol. The only moeen created under it has code 3,
            // and AnbarKalayeAmaniDefCodes records that kol and moeen pair.
            CreateKol(15, "موجودی مواد و کالا", groupPK, fpc);
            kolPK = CreateDefaultCodes.GetLastPK("kol");
            MojoodiyeKalaDefCodes.Reset();
            MojoodiyeKalaDefCodes.MojoodiyeKalaDefCodes_fpCode = fpc;
            MojoodiyeKalaDefCodes.MojoodiyeKalaDefCodes_kol = kolPK;
            MojoodiyeKalaDefCodes.Insert(PublicVars.publicConString);


            CreateMoeen(3, "انبار کالاهای امانی", kolPK, fpc);
            moeenPK = CreateDefaultCodes.GetLastPK("moeen");
            AnbarKalayeAmaniDefCodes.Reset();
            AnbarKalayeAmaniDefCodes.AnbarKalayeAmaniDefCodes_fpCode = fpc;
            AnbarKalayeAmaniDefCodes.AnbarKalayeAmaniDefCodes_kol = kolPK;
            AnbarKalayeAmaniDefCodes.AnbarKalayeAmaniDefCodes_moeen = moeenPK;
            AnbarKalayeAmaniDefCodes.Insert(PublicVars.publicConString);

            // Six purchase-side kol variables (kharid, b, tb, t, af and afb) all take this one key
            // and differ only in the moeen each is paired with later. Example: if this kol gets pk
            // 20, all six purchase kol fields in FirstTime become 20.
            CreateKol(16, "خرید خالص", groupPK, fpc);
            kolPK = CreateDefaultCodes.GetLastPK("kol");
            kharidCodingKol = kolPK;
            bKharidCodingKol = kolPK;
            tbKharidCodingKol = kolPK;
            tKharidCodingKol = kolPK;
            afKharidCodingKol = kolPK;
            afbKharidCodingKol = kolPK;

            // Code 3 is inserted before codes 1 and 2 under this kol. Insert order decides pk
            // order, while each code is the literal passed in.
            CreateMoeen(3, "تخفیف پرداخت", kolPK, fpc);
            moeenPK = CreateDefaultCodes.GetLastPK("moeen");
            TakhfifPardakhtDefCodes.Reset();
            TakhfifPardakhtDefCodes.TakhfifPardakhtDefCodes_fpCode = fpc;
            TakhfifPardakhtDefCodes.TakhfifPardakhtDefCodes_kol = kolPK;
            TakhfifPardakhtDefCodes.TakhfifPardakhtDefCodes_moeen = moeenPK;
            TakhfifPardakhtDefCodes.Insert(PublicVars.publicConString);



            // kharidCodingMoeen is kept only in a local for FirstTime; no role record is inserted
            // for this moeen.
            CreateMoeen(1, "خرید", kolPK, fpc);
            moeenPK = CreateDefaultCodes.GetLastPK("moeen");
            kharidCodingMoeen = moeenPK;

            CreateMoeen(2, "برگشت از خرید", kolPK, fpc);
            moeenPK = CreateDefaultCodes.GetLastPK("moeen");
            bKharidCodingMoeen = moeenPK;

            // The code 4 key goes into AFBKharidDefCodes and also into afbKharidCodingMoeen, so
            // both point at the same moeen row.
            CreateMoeen(4, "ارزش افزوده برگشت از خرید", kolPK, fpc);
            moeenPK = CreateDefaultCodes.GetLastPK("moeen");
            AFBKharidDefCodes.Reset();
            AFBKharidDefCodes.AFBKharidDefCodes_fpCode = fpc;
            AFBKharidDefCodes.AFBKharidDefCodes_kol = kolPK;
            AFBKharidDefCodes.AFBKharidDefCodes_moeen = moeenPK;
            AFBKharidDefCodes.Insert(PublicVars.publicConString);
            afbKharidCodingMoeen = moeenPK;

            CreateMoeen(5, "ارزش افزوده خرید", kolPK, fpc);
            moeenPK = CreateDefaultCodes.GetLastPK("moeen");
            AFKharidDefCodes.Reset();
            AFKharidDefCodes.AFKharidDefCodes_fpCode = fpc;
            AFKharidDefCodes.AFKharidDefCodes_kol = kolPK;
            AFKharidDefCodes.AFKharidDefCodes_moeen = moeenPK;
            AFKharidDefCodes.Insert(PublicVars.publicConString);
            afKharidCodingMoeen = moeenPK;

            // TakhfifatKharidDefCodes names its fields tKharidKol and tKharidMoeen instead of kol
            // and moeen. The values stored are the kol 16 key and this code 6 moeen key.
            CreateMoeen(6, "تخفیفات خرید", kolPK, fpc);
            moeenPK = CreateDefaultCodes.GetLastPK("moeen");
            TakhfifatKharidDefCodes.Reset();
            TakhfifatKharidDefCodes.TakhfifatKharidDefCodes_fpCode = fpc;
            TakhfifatKharidDefCodes.TakhfifatKharidDefCodes_tKharidKol = kolPK;
            TakhfifatKharidDefCodes.TakhfifatKharidDefCodes_tKharidMoeen = moeenPK;
            TakhfifatKharidDefCodes.Insert(PublicVars.publicConString);

            // tKharidCodingMoeen repeats the key just stored in TakhfifatKharidDefCodes, so
            // FirstTime and that record refer to the same row.
            tKharidCodingMoeen = moeenPK;

            CreateMoeen(7, "تخفیفات برگشت از خرید", kolPK, fpc);
            moeenPK = CreateDefaultCodes.GetLastPK("moeen");
            TakhfifatBKharidDefCodes.Reset();
            TakhfifatBKharidDefCodes.TakhfifatBKharidDefCodes_fpCode = fpc;
            TakhfifatBKharidDefCodes.TakhfifatBKharidDefCodes_tbKharidKol = kolPK;
            TakhfifatBKharidDefCodes.TakhfifatBKharidDefCodes_tbKharidMoeen = moeenPK;
            TakhfifatBKharidDefCodes.Insert(PublicVars.publicConString);

            tbKharidCodingMoeen = moeenPK;


            // The purchase kol ends here. From this point kolPK no longer holds kol 16's key, but
            // the six purchase kol variables keep their own copies.
            CreateKol(19, "پیش پرداخت ها", groupPK, fpc);
            kolPK = CreateDefaultCodes.GetLastPK("kol");

            CreateMoeen(1, "پیش پرداخت اجاره", kolPK, fpc);

            CreateMoeen(2, "پیش پرداخت مالیات", kolPK, fpc);

            CreateMoeen(3, "پیش پرداخت خرید", kolPK, fpc);
           

            // The second group. groupPK is replaced, so every kol until the next CreateGroup
            // belongs to this group.
            CreateGroup(21, "دارائیهای غیر جاری", fpc);
            groupPK = CreateDefaultCodes.GetLastPK("groups");

            CreateKol(21, "دارائیهای ثابت مشهود", groupPK, fpc);
            kolPK = CreateDefaultCodes.GetLastPK("kol");

            CreateMoeen(1, "ساختمان", kolPK, fpc);

            CreateMoeen(2, "تاسیسات", kolPK, fpc);

            CreateMoeen(3, "وسیله نقلیه", kolPK, fpc);

            CreateMoeen(4, "ماشین آلات و تجهیزات", kolPK, fpc);

            CreateMoeen(5, "اثاثه و منصوبات اداری", kolPK, fpc);

            CreateKol(22, "دارائیهای نامشهود", groupPK, fpc);
            kolPK = CreateDefaultCodes.GetLastPK("kol");

            CreateMoeen(1, "حق الامتیاز تلفن", kolPK, fpc);

            CreateMoeen(2, "حق الامتیاز گاز", kolPK, fpc);

            CreateMoeen(3, "حق الامتیاز برق", kolPK, fpc);

            CreateMoeen(4, "سرقفلی", kolPK, fpc);

            CreateKol(24, "سایر دارائیها", groupPK, fpc);
            kolPK = CreateDefaultCodes.GetLastPK("kol");

            CreateMoeen(1, "نرم افزار", kolPK, fpc);


            CreateGroup(31, "بدهی های جاری", fpc);
            groupPK = CreateDefaultCodes.GetLastPK("groups");

            // Kol 31 gets no key read and no moeen rows. kolPK is next refreshed after kol 32, so
            // that read returns kol 32's key.
            CreateKol(31, "حسابهای پرداختنی", groupPK, fpc);

            CreateKol(32, "اسناد پرداختنی", groupPK, fpc);
            kolPK = CreateDefaultCodes.GetLastPK("kol");

            CreateMoeen(1, "اسناد پرداختنی", kolPK, fpc);
            moeenPK = CreateDefaultCodes.GetLastPK("moeen");
            // AsnadPardakhtaniDefCodes gets the keys of kol 32 and its code 1 moeen.
            AsnadPardakhtaniDefCodes.AsnadPardakhtaniDefCodes_fpCode = fpc;
            AsnadPardakhtaniDefCodes.AsnadPardakhtaniDefCodes_kol = kolPK;
            AsnadPardakhtaniDefCodes.AsnadPardakhtaniDefCodes_moeen = moeenPK;
            AsnadPardakhtaniDefCodes.Insert(PublicVars.publicConString);

            CreateKol(34, "پیش دریافتها", groupPK, fpc);
            kolPK = CreateDefaultCodes.GetLastPK("kol");

            CreateMoeen(1, "پیش دریافت فروش", kolPK, fpc);

            CreateMoeen(2, "سایر پیش دریافتها", kolPK, fpc);

            CreateKol(37, "ذخیره مالیات", groupPK, fpc);
            kolPK = CreateDefaultCodes.GetLastPK("kol");

            CreateMoeen(1, "ذخیره مالیات", kolPK, fpc);

            CreateKol(39, "تسهیلات مالی کوتاه مدت", groupPK, fpc);
            kolPK = CreateDefaultCodes.GetLastPK("kol");
            CreateMoeen(1, "وامهای دریافتی کوتاه مدت", kolPK, fpc);


            CreateGroup(41, "بدهی های غیر جاری", fpc);
            groupPK = CreateDefaultCodes.GetLastPK("groups");

            // Each kol in group 41 has its key read so that its single moeen attaches to it and
            // not to the previous kol.
            CreateKol(42, "تسهیلات مالی بلند مدت", groupPK, fpc);
            kolPK = CreateDefaultCodes.GetLastPK("kol");

            CreateMoeen(1, "وامهای دریافتی بلند مدت", kolPK, fpc);

            CreateKol(45, "ذخیره مزایای پایان خدمت کارکنان", groupPK, fpc);
            kolPK = CreateDefaultCodes.GetLastPK("kol");

            CreateMoeen(1, "ذخیره مزایای پایان خدمت کارکنان", kolPK, fpc);


            // Group 51 holds four kols. Only the moeen under kol 52 is recorded, through
            // JariShorakaDefCodes.
            CreateGroup(51, "حقوق صاحبان سهام", fpc);
            groupPK = CreateDefaultCodes.GetLastPK("groups");

            CreateKol(51, "سرمایه", groupPK, fpc);
            kolPK = CreateDefaultCodes.GetLastPK("kol");

            CreateMoeen(1, "سرمایه", kolPK, fpc);

            CreateKol(52, "جاری شرکاء", groupPK, fpc);
            kolPK = CreateDefaultCodes.GetLastPK("kol");

            CreateMoeen(1, "جاری شرکاء", kolPK, fpc);
            moeenPK = CreateDefaultCodes.GetLastPK("moeen");
            JariShorakaDefCodes.Reset();
            JariShorakaDefCodes.JariShorakaDefCodes_fpCode = fpc;
            JariShorakaDefCodes.JariShorakaDefCodes_kol = kolPK;
            JariShorakaDefCodes.JariShorakaDefCodes_moeen = moeenPK;
            JariShorakaDefCodes.Insert(PublicVars.publicConString);

            CreateKol(55, "سود و زیان انباشته", groupPK, fpc);
            kolPK = CreateDefaultCodes.GetLastPK("kol");

            CreateMoeen(1, "سود و زیان انباشته", kolPK, fpc);

            CreateKol(56, "سود و زیان جاری", groupPK, fpc);
            kolPK = CreateDefaultCodes.GetLastPK("kol");

            CreateMoeen(1, "سود و زیان جاری", kolPK, fpc);


            // The sale group. Kol 61 below follows the same layout as kol 16 on the purchase side.
            CreateGroup(61, "فروش", fpc);
            groupPK = CreateDefaultCodes.GetLastPK("groups");

            CreateKol(61, "فروش خالص", groupPK, fpc);
            kolPK = CreateDefaultCodes.GetLastPK("kol");

            // All six sale-side kol variables get this kol key, just as the purchase-side
            // variables did with kol 16.
            forooshCodingKol = kolPK;
            bForooshCodingKol = kolPK;
            tbForooshCodingKol = kolPK;
            tForooshCodingKol = kolPK;
            afForooshCodingKol = kolPK;
            afbForooshCodingKol = kolPK;


            // This moeen is given code 3 under this kol, ahead of codes 1 and 2. Each role row
            // still gets its own pk, because the key is read right after
            // its own insert.
            CreateMoeen(3, "تخفیف دریافت", kolPK, fpc);
            moeenPK = CreateDefaultCodes.GetLastPK("moeen");
            TakhfifDaryaftDefCodes.Reset();
            TakhfifDaryaftDefCodes.TakhfifDaryaftDefCodes_fpCode = fpc;
            TakhfifDaryaftDefCodes.TakhfifDaryaftDefCodes_kol = kolPK;
            TakhfifDaryaftDefCodes.TakhfifDaryaftDefCodes_moeen = moeenPK;
            TakhfifDaryaftDefCodes.Insert(PublicVars.publicConString);


            // forooshCodingMoeen, and bForooshCodingMoeen after it, are kept only for FirstTime.
            CreateMoeen(1, "فروش", kolPK, fpc);
            moeenPK = CreateDefaultCodes.GetLastPK("moeen");
            forooshCodingMoeen = moeenPK;


            CreateMoeen(2, "برگشت از فروش", kolPK, fpc);
            moeenPK = CreateDefaultCodes.GetLastPK("moeen");
            bForooshCodingMoeen = moeenPK;


            // Code 7 is inserted before codes 4, 5 and 6. Its key goes both into
            // AFBForooshDefCodes and into afbForooshCodingMoeen.
            CreateMoeen(7, "ارزش افزوده برگشت از فروش", kolPK, fpc);
            moeenPK = CreateDefaultCodes.GetLastPK("moeen");
            AFBForooshDefCodes.Reset();
            AFBForooshDefCodes.AFBForooshDefCodes_fpCode = fpc;
            AFBForooshDefCodes.AFBForooshDefCodes_kol = kolPK;
            AFBForooshDefCodes.AFBForooshDefCodes_moeen = moeenPK;
            AFBForooshDefCodes.Insert(PublicVars.publicConString);
            afbForooshCodingMoeen = moeenPK;

            CreateMoeen(4, "ارزش افزوده فروش", kolPK, fpc);
            moeenPK = CreateDefaultCodes.GetLastPK("moeen");
            AFForooshDefCodes.Reset();
            AFForooshDefCodes.AFForooshDefCodes_fpCode = fpc;
            AFForooshDefCodes.AFForooshDefCodes_kol = kolPK;
            AFForooshDefCodes.AFForooshDefCodes_moeen = moeenPK;
            AFForooshDefCodes.Insert(PublicVars.publicConString);
            afForooshCodingMoeen = moeenPK;


            // TakhfifatForooshDefCodes uses the fields tforooshKol and tforooshMoeen.
            // tForooshCodingMoeen takes the same key afterwards, so FirstTime matches that record.
            CreateMoeen(5, "تخفیفات فروش", kolPK, fpc);
            moeenPK = CreateDefaultCodes.GetLastPK("moeen");
            TakhfifatForooshDefCodes.Reset();
            TakhfifatForooshDefCodes.TakhfifatForooshDefCodes_fpCode = fpc;
            TakhfifatForooshDefCodes.TakhfifatForooshDefCodes_tforooshKol = kolPK;
            TakhfifatForooshDefCodes.TakhfifatForooshDefCodes_tforooshMoeen = moeenPK;
            TakhfifatForooshDefCodes.Insert(PublicVars.publicConString);

            tForooshCodingMoeen = moeenPK;

            CreateMoeen(6, "تخفیفات برگشت از فروش", kolPK, fpc);
            moeenPK = CreateDefaultCodes.GetLastPK("moeen");
            TakhfifatBForooshDefCodes.Reset();
            TakhfifatBForooshDefCodes.TakhfifatBForooshDefCodes_fpCode = fpc;
            TakhfifatBForooshDefCodes.TakhfifatBForooshDefCodes_tbForooshKol = kolPK;
            TakhfifatBForooshDefCodes.TakhfifatBForooshDefCodes_tbForooshMoeen = moeenPK;
            TakhfifatBForooshDefCodes.Insert(PublicVars.publicConString);

            tbForooshCodingMoeen = moeenPK;

            // Kol 62 and its single moeen share one description, and BahayeTamamShodehDefCodes
            // records both keys.
            CreateKol(62, "بهای تمام شده کالای فروش رفته", groupPK, fpc);
            kolPK = CreateDefaultCodes.GetLastPK("kol");

            CreateMoeen(1, "بهای تمام شده کالای فروش رفته", kolPK, fpc);
            moeenPK = CreateDefaultCodes.GetLastPK("moeen");
            BahayeTamamShodehDefCodes.Reset();
            BahayeTamamShodehDefCodes.BahayeTamamShodehDefCodes_fpCode = fpc;
            BahayeTamamShodehDefCodes.BahayeTamamShodehDefCodes_kol = kolPK;
            BahayeTamamShodehDefCodes.BahayeTamamShodehDefCodes_moeen = moeenPK;
            BahayeTamamShodehDefCodes.Insert(PublicVars.publicConString);


            CreateGroup(71, "هزینه ها و درآمد های عملیاتی", fpc);
            groupPK = CreateDefaultCodes.GetLastPK("groups");

            // HazinehDefCodes records only this kol key, read before any of its moeen rows are
            // inserted.
            CreateKol(71, "هزینه", groupPK, fpc);
            kolPK = CreateDefaultCodes.GetLastPK("kol");
            HazinehDefCodes.Reset();
            HazinehDefCodes.HazinehDefCodes_fpCode = fpc;
            HazinehDefCodes.HazinehDefCodes_kol = kolPK;
            HazinehDefCodes.Insert(PublicVars.publicConString);

            // Thirty-eight moeen rows, codes 1 to 38, go under this one kol with no key reads,
            // since no record refers to any of them individually.
            CreateMoeen(1, "هزینه حقوق پایه", kolPK, fpc);

            CreateMoeen(2, "هزینه اضافه کاری", kolPK, fpc);

            CreateMoeen(3, "هزینه حق اولاد", kolPK, fpc);

            CreateMoeen(4, "هزینه بن کارگری", kolPK, fpc);

            CreateMoeen(5, "هزینه عیدی و پاداش", kolPK, fpc);

            CreateMoeen(6, "هزینه بیمه سهم کارفرما", kolPK, fpc);

            CreateMoeen(7, "هزینه ماموریت و اقامت", kolPK, fpc);

            CreateMoeen(8, "هزینه لباس کار", kolPK, fpc);

            CreateMoeen(9, "هزینه تعمیر و نگهاداری ساختمان", kolPK, fpc);

            CreateMoeen(10, "هزینه تعمیر و نگهداری تاسیسات", kolPK, fpc);

            CreateMoeen(11, "هزینه تعمیر و نگهداری وسیله نقلیه", kolPK, fpc);

            CreateMoeen(12, "هزینه پذیرایی", kolPK, fpc);

            CreateMoeen(13, "هزینه آبدارخانه", kolPK, fpc);

            CreateMoeen(14, "هزینه ایاب و ذهاب", kolPK, fpc);

            CreateMoeen(15, "هزینه آب مصرفی", kolPK, fpc);

            CreateMoeen(16, "هزینه برق مصرفی", kolPK, fpc);

            CreateMoeen(17, "هزینه گاز مصرفی", kolPK, fpc);

            CreateMoeen(18, "هزینه کارکرد تلفن", kolPK, fpc);

            CreateMoeen(19, "هزینه شارژ", kolPK, fpc);

            CreateMoeen(20, "هزینه جاره", kolPK, fpc);

            CreateMoeen(21, "هزینه غذا", kolPK, fpc);

            CreateMoeen(22, "هزینه بهداشتی", kolPK, fpc);

            CreateMoeen(23, "هزینه آگهی", kolPK, fpc);

            CreateMoeen(24, "هزینه نرم افزار", kolPK, fpc);

            CreateMoeen(25, "هزینه کمک بلاعوض", kolPK, fpc);

            CreateMoeen(26, "هزینه بیمه", kolPK, fpc);

            CreateMoeen(27, "هزینه مالیات", kolPK, fpc);

            CreateMoeen(28, "هزینه حمل", kolPK, fpc);

            CreateMoeen(29, "هزینه تبلیغات", kolPK, fpc);

            CreateMoeen(30, "هزینه تخلیه و بارگیری", kolPK, fpc);

            CreateMoeen(31, "هزینه چاپ و تبلیغات", kolPK, fpc);

            CreateMoeen(32, "هزینه نمایشگاه", kolPK, fpc);

            CreateMoeen(33, "هزینه بازاریابی", kolPK, fpc);

            CreateMoeen(34, "هزینه استهلاک ساختمان", kolPK, fpc);

            CreateMoeen(35, "هزینه استهلاک تاسیسات", kolPK, fpc);

            CreateMoeen(36, "هزینه استهلاک وسیله نقلیه ", kolPK, fpc);

            CreateMoeen(37, "هزینه استهلاک ماشین آلات و تجهیزات", kolPK, fpc);

            CreateMoeen(38, "سایر هزینه ها ", kolPK, fpc);

            // Kol 79 belongs to group 71, because groupPK has not changed since that group was
            // inserted.
            CreateKol(79, "درآمد خدمات ارائه شده", groupPK, fpc);
            kolPK = CreateDefaultCodes.GetLastPK("kol");

            CreateMoeen(1, "درآمد خدمات ارائه شده", kolPK, fpc);


            CreateGroup(81, "هزینه ها و درآمد های غیر عملیاتی", fpc);
            groupPK = CreateDefaultCodes.GetLastPK("groups");

            // SayerDaramadhaDefCodes keeps only the kol key; the two moeen rows under this kol are
            // not recorded.
            CreateKol(89, "سایر درآمدها", groupPK, fpc);
            kolPK = CreateDefaultCodes.GetLastPK("kol");
            SayerDaramadhaDefCodes.SayerDaramadhaDefCodes_fpCode = fpc;
            SayerDaramadhaDefCodes.SayerDaramadhaDefCodes_kol = kolPK;
            SayerDaramadhaDefCodes.Insert(PublicVars.publicConString);

            CreateMoeen(1, "درآمد سود سپرده", kolPK, fpc);

            CreateMoeen(2, "سایر درآمدها", kolPK, fpc);


            // The last group, which holds kols 91, 92 and 95.
            CreateGroup(91, "حسابهای انتظامی", fpc);
            groupPK = CreateDefaultCodes.GetLastPK("groups");

            CreateKol(91, "حسابهای انتظامی", groupPK, fpc);
            kolPK = CreateDefaultCodes.GetLastPK("kol");

            CreateMoeen(1, "حسابهای انتظامی ما نزد دیگران", kolPK, fpc);

            CreateMoeen(2, "حسابهای انتظامی دیگران نزد ما", kolPK, fpc);

            CreateKol(92, "طرف حساب انتظامی", groupPK, fpc);
            kolPK = CreateDefaultCodes.GetLastPK("kol");

            CreateMoeen(1, "طرف حساب انتظامی", kolPK, fpc);


            CreateKol(95, "افتتاحیه و اختتامیه", groupPK, fpc);
            kolPK = CreateDefaultCodes.GetLastPK("kol");

            // EftetahiyehDefCodes records the code 1 moeen. The code 2 moeen after it is not
            // recorded.
            CreateMoeen(1, "افتتاحیه", kolPK, fpc);
            moeenPK = CreateDefaultCodes.GetLastPK("moeen");
            EftetahiyehDefCodes.Reset();
            EftetahiyehDefCodes.EftetahiyehDefCodes_fpCode = fpc;
            EftetahiyehDefCodes.EftetahiyehDefCodes_kol = kolPK;
            EftetahiyehDefCodes.EftetahiyehDefCodes_moeen = moeenPK;
            EftetahiyehDefCodes.Insert(PublicVars.publicConString);

            CreateMoeen(2, "اختتامیه", kolPK, fpc);

            // FirstTime gathers the twelve kol keys and twelve moeen keys collected above into one
            // row with fpc. Each moeen field traces back to a single read. For example,
            // afForooshCodingMoeen is the key read right after the code 4 moeen under kol 61.
            FirstTime.Reset();
            FirstTime.FirstTime_afbForooshCodingKol = afbForooshCodingKol;
            FirstTime.FirstTime_afbForooshCodingMoeen = afbForooshCodingMoeen;
            FirstTime.FirstTime_afbKharidCodingKol = afbKharidCodingKol;
            FirstTime.FirstTime_afbKharidCodingMoeen = afbKharidCodingMoeen;
            FirstTime.FirstTime_afForooshCodingKol = afForooshCodingKol;
            FirstTime.FirstTime_afForooshCodingMoeen = afForooshCodingMoeen;
            FirstTime.FirstTime_afKharidCodingKol = afKharidCodingKol;
            FirstTime.FirstTime_afKharidCodingMoeen = afKharidCodingMoeen;
            FirstTime.FirstTime_bForooshCodingKol = bForooshCodingKol;
            FirstTime.FirstTime_bForooshCodingMoeen = bForooshCodingMoeen;
            FirstTime.FirstTime_bKharidCodingKol = bKharidCodingKol;
            FirstTime.FirstTime_bKharidCodingMoeen = bKharidCodingMoeen;
            FirstTime.FirstTime_forooshCodingKol = forooshCodingKol;
            FirstTime.FirstTime_forooshCodingMoeen = forooshCodingMoeen;
            FirstTime.FirstTime_fpCode = fpc;
            FirstTime.FirstTime_kharidCodingKol = kharidCodingKol;
            FirstTime.FirstTime_kharidCodingMoeen = kharidCodingMoeen;
            FirstTime.FirstTime_tbForooshCodingKol = tbForooshCodingKol;
            FirstTime.FirstTime_tbForooshCodingMoeen = tbForooshCodingMoeen;
            FirstTime.FirstTime_tbKharidCodingKol = tbKharidCodingKol;
            FirstTime.FirstTime_tbKharidCodingMoeen = tbKharidCodingMoeen;
            FirstTime.FirstTime_tForooshCodingKol = tForooshCodingKol;
            FirstTime.FirstTime_tForooshCodingMoeen = tForooshCodingMoeen;
            FirstTime.FirstTime_tKharidCodingKol = tKharidCodingKol;
            FirstTime.FirstTime_tKharidCodingMoeen = tKharidCodingMoeen;
            FirstTime.Insert(PublicVars.publicConString);
            

            // From here the settings rows take fixed default values. Each static record is Reset,
            // stamped with fpc and inserted once.
            SettingBahayeTamamShodeh.Reset();
            SettingBahayeTamamShodeh.SettingBahayeTamamShodeh_fpCode = fpc;
            SettingBahayeTamamShodeh.SettingBahayeTamamShodeh_type = "average";
            SettingBahayeTamamShodeh.Insert(PublicVars.publicConString);

            SettingSabtMojoodi.Reset();
            SettingSabtMojoodi.SettingSabtMojoodi_fpCode = fpc;
            SettingSabtMojoodi.SettingSabtMojoodi_type = "daemi";
            SettingSabtMojoodi.Insert(PublicVars.publicConString);

            // SettingSelleTra sets the most fields: print quantities of 1, zero for lastPrice and
            // priceList, an empty second print note and a fixed print type string.
            SettingSelleTra.Reset();
            SettingSelleTra.SettingSelleTra_fpCode = fpc;
            SettingSelleTra.SettingSelleTra_lastPrice = 0;
            SettingSelleTra.SettingSelleTra_priceList = 0;
            SettingSelleTra.SettingSelleTra_printBForooshQuantity = 1;
            SettingSelleTra.SettingSelleTra_printBKharidQuantity = 1;
            SettingSelleTra.SettingSelleTra_printDAmaniQuantity = 1;
            SettingSelleTra.SettingSelleTra_printForooshQuantity = 1;
            SettingSelleTra.SettingSelleTra_printKharidQuantity = 1;
            SettingSelleTra.SettingSelleTra_printPAmaniQuantity = 1;
            SettingSelleTra.SettingSelleTra_printPanevis1 = "مرجوعی پذیرفته نمیشود";
            SettingSelleTra.SettingSelleTra_printPanevis2 = "";
            SettingSelleTra.SettingSelleTra_printPishFactorForooshQuantity = 1;
            SettingSelleTra.SettingSelleTra_printShowBedehi = 0;
            SettingSelleTra.SettingSelleTra_printType = "daraeea4landscape";
            SettingSelleTra.SettingSelleTra_productList = 1;
            SettingSelleTra.Insert(PublicVars.publicConString);

            // sanadHesabdariType is set to 2 on SettingKharid, SettingForoosh, SettingBKharid,
            // SettingBForoosh, SettingTakhfifat, SettingKhazaneh and SettingAF alike.
            SettingKharid.Reset();
            SettingKharid.SettingKharid_fpCode = fpc;
            SettingKharid.SettingKharid_sanadHesabdariType = 2;
            SettingKharid.Insert(PublicVars.publicConString);

            // SettingHesabdari gets one print copy and a fixed print type string instead of a
            // sanadHesabdariType.
            SettingHesabdari.Reset();
            SettingHesabdari.SettingHesabdari_fpCode = fpc;
            SettingHesabdari.SettingHesabdari_printQuantity = 1;
            SettingHesabdari.SettingHesabdari_printType = "lastlevel";
            SettingHesabdari.Insert(PublicVars.publicConString);

            SettingForoosh.Reset();
            SettingForoosh.SettingForoosh_fpCode = fpc;
            SettingForoosh.SettingForoosh_sanadHesabdariType = 2;
            SettingForoosh.Insert(PublicVars.publicConString);

            SettingBKharid.Reset();
            SettingBKharid.SettingBKharid_fpCode = fpc;
            SettingBKharid.SettingBKharid_sanadHesabdariType = 2;
            SettingBKharid.Insert(PublicVars.publicConString);

            SettingBForoosh.Reset();
            SettingBForoosh.SettingBForoosh_fpCode = fpc;
            SettingBForoosh.SettingBForoosh_sanadHesabdariType = 2;
            SettingBForoosh.Insert(PublicVars.publicConString);

            SettingTakhfifat.Reset();
            SettingTakhfifat.SettingTakhfifat_fpCode = fpc;
            SettingTakhfifat.SettingTakhfifat_sanadHesabdariType = 2;
            SettingTakhfifat.Insert(PublicVars.publicConString);

            SettingKhazaneh.Reset();
            SettingKhazaneh.SettingKhazaneh_fpCode = fpc;
            SettingKhazaneh.SettingKhazaneh_printDaryaftQuantity = 1;
            SettingKhazaneh.SettingKhazaneh_printPardakhtQuantity = 1;
            SettingKhazaneh.SettingKhazaneh_sanadHesabdariType = 2;
            SettingKhazaneh.Insert(PublicVars.publicConString);

            // SettingAshkhas gets only its period code, which this record spells fpcode.
            SettingAshkhas.Reset();
            SettingAshkhas.SettingAshkhas_fpcode = fpc;
            SettingAshkhas.Insert(PublicVars.publicConString);

            SettingAF.Reset();
            SettingAF.SettingAF_fpCode = fpc;
            SettingAF.SettingAF_sanadHesabdariType = 2;
            SettingAF.Insert(PublicVars.publicConString);

            
            // One contact of type eftetahiyeh is created for the period. Unlike the static records
            // above, it is a new instance, and no Reset is called on it.
            Contacts contact = new Contacts();
            contact.HAName = "افتتاحیه";
            contact.fpCode = fpc;
            contact.type = "eftetahiyeh";
            contact.Insert(PublicVars.publicConString);

            // Reads the period's start date from companyfp. If fpc has no companyfp row, the table
            // is empty and Rows[0] throws IndexOutOfRangeException, which stops Create before
            // SettingPublic, the units, the banks and the users update.
            DataTable dt = new DataTable();
            dt = MainAction.PublicSelect("select dateStart from companyfp where code= " + fpc);
            SettingPublic.Reset();
            // The date is stored as whatever text ToString produces for the column value.
            SettingPublic.SettingPublic_eftetahiyehDate = dt.Rows[0]["datestart"].ToString();
            SettingPublic.SettingPublic_mainFormPanel1Status = 1;
            SettingPublic.SettingPublic_fpCode = fpc;
            SettingPublic.Insert(PublicVars.publicConString);


            // Sixteen product units are created, each a new ProductsUnits carrying fpc and a name.
            // Every object is fresh, so none of them needs a Reset.
            ProductsUnits pu = new ProductsUnits();
            pu.fpCode = fpc;
            pu.name = "عدد";
            pu.Insert(PublicVars.publicConString);

            ProductsUnits pu2 = new ProductsUnits();
            pu2.fpCode = fpc;
            pu2.name = "کارتن";
            pu2.Insert(PublicVars.publicConString);

            ProductsUnits pu3 = new ProductsUnits();
            pu3.fpCode = fpc;
            pu3.name = "بسته";
            pu3.Insert(PublicVars.publicConString);

            ProductsUnits pu4 = new ProductsUnits();
            pu4.fpCode = fpc;
            pu4.name = "شرینک";
            pu4.Insert(PublicVars.publicConString);

            ProductsUnits pu5 = new ProductsUnits();
            pu5.fpCode = fpc;
            pu5.name = "گرم";
            pu5.Insert(PublicVars.publicConString);

            ProductsUnits pu6 = new ProductsUnits();
            pu6.fpCode = fpc;
            pu6.name = "کیلوگرم";
            pu6.Insert(PublicVars.publicConString);

            ProductsUnits pu7 = new ProductsUnits();
            pu7.fpCode = fpc;
            pu7.name = "میلیمتر";
            pu7.Insert(PublicVars.publicConString);

            ProductsUnits pu8 = new ProductsUnits();
            pu8.fpCode = fpc;
            pu8.name = "سانتیمتر";
            pu8.Insert(PublicVars.publicConString);

            ProductsUnits pu9 = new ProductsUnits();
            pu9.fpCode = fpc;
            pu9.name = "متر";
            pu9.Insert(PublicVars.publicConString);

            ProductsUnits pu10 = new ProductsUnits();
            pu10.fpCode = fpc;
            pu10.name = "تخته";
            pu10.Insert(PublicVars.publicConString);

            ProductsUnits pu11 = new ProductsUnits();
            pu11.fpCode = fpc;
            pu11.name = "اصله";
            pu11.Insert(PublicVars.publicConString);

            ProductsUnits pu12 = new ProductsUnits();
            pu12.fpCode = fpc;
            pu12.name = "شاخه";
            pu12.Insert(PublicVars.publicConString);

            ProductsUnits pu13 = new ProductsUnits();
            pu13.fpCode = fpc;
            pu13.name = "لیتر";
            pu13.Insert(PublicVars.publicConString);

            ProductsUnits pu14 = new ProductsUnits();
            pu14.fpCode = fpc;
            pu14.name = "مثقال";
            pu14.Insert(PublicVars.publicConString);

            ProductsUnits pu15 = new ProductsUnits();
            pu15.fpCode = fpc;
            pu15.name = "دستگاه";
            pu15.Insert(PublicVars.publicConString);

            ProductsUnits pu16 = new ProductsUnits();
            pu16.fpCode = fpc;
            pu16.name = "گالن";
            pu16.Insert(PublicVars.publicConString);


            // Sixteen Bank2 rows with fixed names follow. Bank2 is a single static record, so
            // Reset runs before each name is set.
            Bank2.Reset();
            Bank2.Bank2_fpCode = fpc;
            Bank2.Bank2_name = "ملی";
            Bank2.Insert(PublicVars.publicConString);


            Bank2.Reset();
            Bank2.Bank2_fpCode = fpc;
            Bank2.Bank2_name = "ملت";
            Bank2.Insert(PublicVars.publicConString);


            Bank2.Reset();
            Bank2.Bank2_fpCode = fpc;
            Bank2.Bank2_name = "صادرات";
            Bank2.Insert(PublicVars.publicConString);

            Bank2.Reset();
            Bank2.Bank2_fpCode = fpc;
            Bank2.Bank2_name = "تجارت";
            Bank2.Insert(PublicVars.publicConString);

            Bank2.Reset();
            Bank2.Bank2_fpCode = fpc;
            Bank2.Bank2_name = "مسکن";
            Bank2.Insert(PublicVars.publicConString);

            Bank2.Reset();
            Bank2.Bank2_fpCode = fpc;
            Bank2.Bank2_name = "مهر";
            Bank2.Insert(PublicVars.publicConString);

            Bank2.Reset();
            Bank2.Bank2_fpCode = fpc;
            Bank2.Bank2_name = "تات";
            Bank2.Insert(PublicVars.publicConString);

            Bank2.Reset();
            Bank2.Bank2_fpCode = fpc;
            Bank2.Bank2_name = "قوامین";
            Bank2.Insert(PublicVars.publicConString);

            Bank2.Reset();
            Bank2.Bank2_fpCode = fpc;
            Bank2.Bank2_name = "پاسارگاد";
            Bank2.Insert(PublicVars.publicConString);

            Bank2.Reset();
            Bank2.Bank2_fpCode = fpc;
            Bank2.Bank2_name = "پارسیان";
            Bank2.Insert(PublicVars.publicConString);

            Bank2.Reset();
            Bank2.Bank2_fpCode = fpc;
            Bank2.Bank2_name = "اقتصاد نوین";
            Bank2.Insert(PublicVars.publicConString);

            Bank2.Reset();
            Bank2.Bank2_fpCode = fpc;
            Bank2.Bank2_name = "سپه";
            Bank2.Insert(PublicVars.publicConString);

            Bank2.Reset();
            Bank2.Bank2_fpCode = fpc;
            Bank2.Bank2_name = "پست بانک";
            Bank2.Insert(PublicVars.publicConString);

            Bank2.Reset();
            Bank2.Bank2_fpCode = fpc;
            Bank2.Bank2_name = "آینده";
            Bank2.Insert(PublicVars.publicConString);

            Bank2.Reset();
            Bank2.Bank2_fpCode = fpc;
            Bank2.Bank2_name = "دی";
            Bank2.Insert(PublicVars.publicConString);

            Bank2.Reset();
            Bank2.Bank2_fpCode = fpc;
            Bank2.Bank2_name = "شهر";
            Bank2.Insert(PublicVars.publicConString);

            // The admin step runs only when PublicVars.fpCode is positive, while the queries
            // themselves filter on fpc.
            if (PublicVars.fpCode > 0)
            {
                DataTable dtUserFp = new DataTable();
                dtUserFp = MainAction.PublicSelect("select max(pk) as maxPK from users where fpCode = " + fpc);
                // MAX without GROUP BY always returns one row, so this check passes. The DBNull
                // test below is what detects a period with no users.
                if (dtUserFp.Rows.Count > 0)
                {
                    if (dtUserFp.Rows[0]["maxPK"] != DBNull.Value)
                    {
                        var maxPK = Convert.ToInt64(dtUserFp.Rows[0]["maxPK"]);
                        // The order matters: first every user of the period loses the admin flag,
                        // then the user with the highest pk gets it, which leaves exactly one
                        // admin. Example: users with pks 5, 8 and 12 under fpc end with admin 0, 0
                        // and 1. The pk in the second statement comes from the row value, not from
                        // the maxPK local above.
                        MainAction.PublicIUD("update users set admin = 0 where fpCode = " + fpc);
                        MainAction.PublicIUD("update users set admin = 1 where pk = " + dtUserFp.Rows[0]["maxPK"] + " and fpCode = " + fpc);
                    }
                }
            }
        }
    }
}
