// Stand-in for the app store's billing (not rebuilt): every purchase answers unpaid. Only a test's own
// call sets AnswerPaidForTest.
using System;

namespace Billing {
	public static class BillingService {
		public static bool AnswerPaidForTest;

		public static void Purchase(string productId, Action<bool> onResult) {
			onResult(AnswerPaidForTest);
		}
	}
}
