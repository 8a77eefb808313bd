/*
 * Keeps one PriceListType row of a name and two longs in static fields and inserts it after the
 * caller sets the properties. Reset clears all three fields.
 */
namespace Public.DBManagement.MainDB {
	public class PriceListType {
		private static string name;
		private static long fpCode;
		private static long code;

		public static string PriceListType_name {
			get {
				return PriceListType.name;
			}
			set {
				PriceListType.name = value;
			}
		}

		public static long PriceListType_fpCode {
			get {
				return PriceListType.fpCode;
			}
			set {
				PriceListType.fpCode = value;
			}
		}

		public static long PriceListType_code {
			get {
				return PriceListType.code;
			}
			set {
				PriceListType.code = value;
			}
		}

		public static void Validate() {
		}

		public static void Reset() {
			PriceListType.name = "";
			PriceListType.fpCode = 0;
			PriceListType.code = 0;
		}

		private static string SqlText(string value) {
			return value == null ? "" : value.Replace("'", "''");
		}

		/// <summary>
		/// name is quoted after SqlText, while fpCode and code are appended bare. For example, "x",
		/// 1 and 2 give values('x',1,2).
		/// </summary>
		public static void Insert(string ConnectionString) {
			MainAction.PublicIUD("insert into PriceListType(name,fpCode,code) values('" + SqlText(name) + "'," + fpCode.ToString() + "," + code.ToString() + ")");
		}
	}
}
