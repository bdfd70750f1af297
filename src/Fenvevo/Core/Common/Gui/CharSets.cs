/*
 * Checks a string against one of a fixed set of named character rules and returns an empty string
 * when it passes or a localized description of the rule when it fails. The static constructor
 * loads the descriptions once from the string resources into a dictionary keyed by the enum, and
 * both IsMatchPattern overloads and GetDescription read from it. The string overload parses the
 * enum name and turns any parse or check exception into its message, so callers only need to test
 * for an empty result.
 */
using System;
using System.Resources;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using ICSharpCode.Core;
using Fenvevo.Core.Common.Resources;

namespace Fenvevo.Core.Common.Gui
{
    public class CharSets {
		/// <summary>
		/// Printable ASCII from space to tilde; like the other anchored patterns here, the trailing
		/// * lets an empty string pass.
		/// </summary>
		private static readonly Regex patternA1 = new Regex("^[\x20-\x7Ey]*$");
        private static readonly Regex patternA2 = new Regex(@"^\d*$");
        private static readonly Regex patternA3 = new Regex("^[A-Z0-9]*$");
        private static readonly Regex patternA4 = new Regex("^[A-F0-9]*$");
        /// <summary>
        /// An unanchored search: a match means the value contains one of the listed ASCII symbols
        /// or a character at or above U+0080, so this pattern rejects on success.
        /// </summary>
        private static readonly Regex patternA5 = new Regex("[\x2A\x3F\x22\x3C\x3E\x7C\u0080-\uFFFF]+");
        private static readonly Regex patternA6 = new Regex(@"^[0-9\x20\x2A\x23]*$");
        private static readonly Regex patternU1 = new Regex(@"^[\u0001-\u0FFF]*$");
        private static readonly Regex patternN1 = new Regex(@"^[0-9\x20\x2A\x23\x2D]*$");
        private static readonly Regex patternN2 = new Regex(@"^[0-9\x20\x2B]*$");
        /// <summary>
        /// Filled once in the static constructor; U2 gets no entry.
        /// </summary>
        static Dictionary<CharSets.CharPatterns, string> descriptionDictionary = new Dictionary<CharSets.CharPatterns, string>();

		public enum CharPatterns {
				A1, A2, A3, A4, A5, A6, A7, A8,
				U1, U2,
				N1, N2
			}
		#region Init description
		static CharSets() {
            // Registering the resource manager first lets the GetString calls below resolve the
            // charset_ keys.
            ResourceService.RegisterNeutralStrings(new ResourceManager(typeof(CommonStringResource)));
			descriptionDictionary.Add(CharPatterns.A1, ResourceService.GetString("charset_A1"));
			descriptionDictionary.Add(CharPatterns.A2, ResourceService.GetString("charset_A2"));
			descriptionDictionary.Add(CharPatterns.A3, ResourceService.GetString("charset_A3"));
			descriptionDictionary.Add(CharPatterns.A4, ResourceService.GetString("charset_A4"));
			descriptionDictionary.Add(CharPatterns.A5, ResourceService.GetString("charset_A5"));
			descriptionDictionary.Add(CharPatterns.A6, ResourceService.GetString("charset_A6"));
			descriptionDictionary.Add(CharPatterns.A7, ResourceService.GetString("charset_A7"));
			descriptionDictionary.Add(CharPatterns.A8, ResourceService.GetString("charset_A8"));
			descriptionDictionary.Add(CharPatterns.U1, ResourceService.GetString("charset_U1"));
			descriptionDictionary.Add(CharPatterns.N1, ResourceService.GetString("charset_N1"));
			descriptionDictionary.Add(CharPatterns.N2, ResourceService.GetString("charset_N2"));
		}
		#endregion

		#region Functions
		public static string IsMatchPattern(string stringPattern, string value) {
			string ret = string.Empty;
			try {
				// Enum.Parse is case-sensitive here, so "a1" fails; the exception text becomes the
				// non-empty result and counts as a failed check.
				ret = IsMatchPattern((CharPatterns)Enum.Parse(typeof(CharPatterns), stringPattern), value);
			} catch(Exception ex) {
				ret = ex.Message;
			}
			return ret;
		}

		/// <summary>
		/// Example: A2 with "12a" fails the digits-only pattern and returns the A2 description,
		/// while "" returns empty because every anchored pattern accepts the empty string. A null
		/// value makes Match throw, and only the string overload catches it.
		/// </summary>
		public static string IsMatchPattern(CharPatterns pattern, string value) {
			string ret = string.Empty;
			switch(pattern) {
				case CharPatterns.A1:
					if (! patternA1.Match(value).Success)
						ret = descriptionDictionary[CharPatterns.A1];
					break;
				case CharPatterns.A2:
					if (! patternA2.Match(value).Success)
						ret = descriptionDictionary[CharPatterns.A2];
					break;
				case CharPatterns.A3:
					if (! patternA3.Match(value).Success)
						ret = descriptionDictionary[CharPatterns.A3];
					break;
				case CharPatterns.A4:
					if (! patternA4.Match(value).Success)
						ret = descriptionDictionary[CharPatterns.A4];
					break;
				case CharPatterns.A5:
					if (patternA5.Match(value).Success)
						ret = descriptionDictionary[CharPatterns.A5];
					break;
				case CharPatterns.A6:
					if (! patternA6.Match(value).Success)
						ret = descriptionDictionary[CharPatterns.A6];
					break;
				case CharPatterns.U1:
					if (! patternU1.Match(value).Success)
						ret = descriptionDictionary[CharPatterns.U1];
					break;
				case CharPatterns.N1:
					if (! patternN1.Match(value).Success)
						ret = descriptionDictionary[CharPatterns.N1];
					break;
				case CharPatterns.N2:
					if (! patternN2.Match(value).Success)
						ret = descriptionDictionary[CharPatterns.N2];
					break;
				// A7 and A8 have descriptions but no pattern, so any value passes.
				case CharPatterns.A7:
				case CharPatterns.A8:
					break;
				// Reached for U2, which has no pattern.
				default:
					throw new NotImplementedException();
			}
			return ret;
		}

		/// <summary>
		/// Throws KeyNotFoundException for U2, which has no description entry.
		/// </summary>
		public static string GetDescription(CharPatterns pattern) {
			return descriptionDictionary[pattern];
		}
		#endregion
	}
}
