/*
 * One filter condition: the value in column ItemName must match MatchedText, a wildcard pattern in
 * which * stands for any run of characters. Match ignores ComparisonOperator, which only shows up
 * in ToString.
 */
using System;
using System.Text.RegularExpressions;

namespace MailDistributor.Data.Entity
{
	public class Rule
	{
        private string comparisonOperator = "==";

        private string itemName = string.Empty;

        private string matchedText = string.Empty;

        public Rule()
		{
		}

		public bool Match(string target)
		{
			try
			{
				// MatchedText "Tok*" becomes ^Tok.*$, so "Tokyo" matches but "XTokyo" does not.
				// Other regex characters keep their regex meaning.
				var regex = new Regex("^" + MatchedText.Replace("*", ".*") + "$");

                if (regex.IsMatch(target))
                {
                    return true;
                }
			}
			catch (ArgumentException)
			{
				// A pattern that fails to parse counts as no match instead of throwing.
				return false;
			}

            return false;
		}

		public override string ToString()
		{
			return ItemName + ComparisonOperator + MatchedText;
		}


		public string ComparisonOperator
		{
		    get => comparisonOperator;
		    set => comparisonOperator = value;
		}

		public string ItemName
		{
		    get => itemName;
		    set => itemName = value;
		}

		public string MatchedText
		{
		    get => matchedText;
		    set => matchedText = value;
		}
	}
}
