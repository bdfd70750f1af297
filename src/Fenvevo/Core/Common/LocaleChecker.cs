/*
 * Reports whether the current thread's UI culture language is Japanese, or one of Japanese,
 * Chinese or Korean. Both are read again on every access, so they follow later culture changes.
 */
using System.Threading;

namespace Fenvevo.Core.Common
{
    public static class LocaleChecker
    {
        public const string DiabledMediaTypeForJapan = "Rough";

        public static bool IsJapan
        {
            get
            {
                //パフォーマンスを考慮して他のヘルパークラスと統一しない
                return (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName.Equals("ja"));
            }
        }

        public static bool IsJapanChineseKorean
        {
            get
            {
                //パフォーマンスを考慮して他のヘルパークラスと統一しない
                if (IsJapan) return true;
                var name = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;
                // Only the two-letter language is compared, so zh-CN and zh-TW both match.
                return (name.Equals("zh") || name.Equals("ko"));
            }
        }

        public static bool IsSubnameAvailable => IsJapanChineseKorean;
    }
}
