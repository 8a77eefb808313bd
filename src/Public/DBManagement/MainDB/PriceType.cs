/*
 * Keeps one PriceType row of a name and three longs in static fields and writes it with Insert.
 * Reset clears all four fields between rows.
 */
namespace Public.DBManagement.MainDB {
	public class PriceType {
		private static string name;
		private static long fpCode;
		private static long code;
		private static long type;

		public static long PriceType_type {
			get {
				return PriceType.type;
			}
			set {
				PriceType.type = value;
			}
		}

		public static string PriceType_name {
			get {
				return PriceType.name;
			}
			set {
				PriceType.name = value;
			}
		}

		public static long PriceType_fpCode {
			get {
				return PriceType.fpCode;
			}
			set {
				PriceType.fpCode = value;
			}
		}

		/// <summary>
		/// The property name uses a capital C while the field is code.
		/// </summary>
		public static long PriceType_Code {
			get {
				return PriceType.code;
			}
			set {
				PriceType.code = value;
			}
		}

		public static void Validate() {
		}

		public static void Reset() {
			PriceType.name = "";
			PriceType.fpCode = 0;
			PriceType.code = 0;
			PriceType.type = 0;
		}

		private static string SqlText(string value) {
			return value == null ? "" : value.Replace("'", "''");
		}

		/// <summary>
		/// The values follow the order name, fpCode, code, type. For example, "x", 1, 2, 0 give
		/// values('x',1,2,0).
		/// </summary>
		public static void Insert(string ConnectionString) {
			MainAction.PublicIUD("insert into PriceType(name,fpCode,code,type) values('" + SqlText(name) + "'," + fpCode.ToString() + "," + code.ToString() + "," + type.ToString() + ")");
		}
	}
}
