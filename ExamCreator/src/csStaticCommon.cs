/*
 * Holds one process-wide flag, bRegUser, false until other code sets it.
 */
namespace ExamCreator {
	internal class csStaticCommon {
		
		public csStaticCommon() {}
		public static bool bRegUser = false;
	}
}
