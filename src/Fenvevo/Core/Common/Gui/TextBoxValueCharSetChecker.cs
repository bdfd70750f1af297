/*
 * Binds the value checker to one CharSets pattern: its description comes from
 * CharSets.GetDescription, and a string passes when CharSets.IsMatchPattern returns an empty
 * string.
 */
using System;
using Fenvevo.Core.Common.Resources;
using ICSharpCode.Core;

namespace Fenvevo.Core.Common.Gui
{
	public class TextBoxValueCharSetChecker : TextBoxValueChecker
	{
        private CharSets.CharPatterns pattern;

		public TextBoxValueCharSetChecker(CharSets.CharPatterns pattern) {
			this.pattern = pattern;
        }

		public override string ValueDescription {
			get {
				return CharSets.GetDescription(pattern);
			}
		}

		public override bool CheckIntermediateValue(string s) {
			return string.Empty.Equals(CharSets.IsMatchPattern(this.pattern, s));
        }
    }
}
