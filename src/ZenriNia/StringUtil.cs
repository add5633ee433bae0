/*
 * Helpers for editing strings around marker text and for shifting the integers inside them. The
 * static methods work on the first occurrence of each marker and return src unchanged when a
 * marker is missing or the markers are out of order. The instance methods find numbers with a
 * regex (an optional minus and 1 to 10 digits), add a value to the first match, the last match or
 * every match, and rebuild the string around the new text. The Increase and Decrease methods are
 * wrappers that pass +1 or -1.
 */
using System;
using System.Linq;

namespace ZenriNia
{
	internal class StringUtil
	{
		public StringUtil()
		{
		}

		public static string InsertBefore(string src, string before, string insert)
		{
			int idx = src.IndexOf(before);
			if (idx == -1)
				return src;

			// The insert goes directly before the marker's first occurrence, so
			// InsertBefore("a=1", "=", " ") gives idx 1 and "a" + " " + "=1" = "a =1".
			return src.Substring(0, idx) + insert + src.Substring(idx);
		}

		public static string InsertInstead(string src, string instead, string insert)
		{
			int idx = src.IndexOf(instead);
			if (idx == -1)
				return src;

			// Only the first occurrence is swapped, so InsertInstead("a=b=c", "=", ":") gives
			// "a:b=c".
			return src.Substring(0, idx) + insert + src.Substring(idx + instead.Length);
		}

		public static string SubstringBetween(string src, string left, string right)
		{
			// Equal markers give an empty string here, while DeleteBetween returns src for the
			// same case.
			if (left == right)
				return "";

			if (!src.Contains(left))
				return src;

			if (!src.Contains(right))
				return src;

			// Both markers are searched from the start of the string, so if right first appears
			// before the end of left, the check below returns src. For "f(x)" with "(" and ")",
			// idx_left is 2 and idx_right is 3, which gives "x".
			int idx_left = src.IndexOf(left) + left.Length;
			int idx_right = src.IndexOf(right);

			if (idx_left > idx_right)
				return src;

			return src.Substring(idx_left, idx_right - idx_left);
		}

		public static string DeleteBetween(string src, string left, string right)
		{
			if (left == right)
				return src;

			if (!src.Contains(left))
				return src;

			if (!src.Contains(right))
				return src;

			int idx_left = src.IndexOf(left) + left.Length;
			int idx_right = src.IndexOf(right);

			if (idx_left > idx_right)
				return src;

			// The markers stay in the result, so "f(x)" becomes "f()".
			return src.Substring(0, idx_left) + src.Substring(idx_right);
		}

		public static string DeleteBetweenExt(string src, string left, string right)
		{
			if (left == right)
				return src;

			if (!src.Contains(left))
				return src;

			if (!src.Contains(right))
				return src;

			int idx_left = src.IndexOf(left);
			int idx_right = src.IndexOf(right) + right.Length;

			if (idx_left > idx_right)
				return src;

			// Unlike DeleteBetween, this also removes both markers: for "f(x)", idx_left is 1 and
			// idx_right is 4, which gives "f".
			return src.Substring(0, idx_left) + src.Substring(idx_right);
		}

        public string ChangeFirstNumberByVal(string src, int val)
        {
            // A digit run longer than 10 splits into several matches, and a minus sign is taken as
            // part of the number, so "x-3" with +1 becomes "x-2".
            string Pattern = @"[-]{0,1}\d{1,10}";
            System.Text.RegularExpressions.Regex theRegex = new System.Text.RegularExpressions.Regex(Pattern);
            System.Text.RegularExpressions.Match firstmatch = theRegex.Match(src);

            if (firstmatch.Success)
            {
                // Replace runs only on the prefix that ends at the match, so later copies of the
                // same text stay as they are. For "v9 x" with +1, the prefix "v9" becomes "v10",
                // which gives "v10 x".
                int idx = src.IndexOf(firstmatch.Value) + firstmatch.Value.Length;
                string src_res = src.Substring(0, idx);
                // long holds every 10-digit value, such as 9999999999, and its sum with any int.
                return src_res.Replace(firstmatch.Value, (long.Parse(firstmatch.Value) + val).ToString()) + src.Substring(idx);
            }
            else
                return src;
        }

        public string DecreaseFirstNumber(string src)
        {
            return ChangeFirstNumberByVal(src, -1);
        }
        public string IncreaseFirstNumber(string src)
        {
            return ChangeFirstNumberByVal(src, 1);
        }

        public string ChangeLastNumberByVal(string src, int val)
        {
            string Pattern = @"[-]{0,1}\d{1,10}";
            System.Text.RegularExpressions.Regex theRegex = new System.Text.RegularExpressions.Regex(Pattern);
            System.Text.RegularExpressions.MatchCollection matches = theRegex.Matches(src);

            if (matches.Count > 0)
            {
                // The suffix starts at the last occurrence of the matched text, so Replace changes
                // only that one. For "a1b2" with -1, idx is 3, which gives "a1b1".
                int idx = src.LastIndexOf(matches[matches.Count - 1].Value);
                string src_s = src.Substring(idx);
                long k = long.Parse(matches[matches.Count - 1].Value) + val;
                return src.Substring(0, idx) + src_s.Replace(matches[matches.Count - 1].Value, k.ToString());
            }
            else
                return src;
        }

        public string IncreaseLastNumber(string src)
        {
            return ChangeLastNumberByVal(src, 1);
        }
        public string DecreaseLastNumber(string src)
        {
            return ChangeLastNumberByVal(src, -1);
        }

        public string ChangeAllNumbersByVal(string src, int val)
        {
            string Pattern = @"[-]{0,1}\d{1,10}";
            System.Text.RegularExpressions.Regex theRegex = new System.Text.RegularExpressions.Regex(Pattern);
            string src_res = "";
            if (theRegex.IsMatch(src))
            {
                System.Text.RegularExpressions.MatchCollection matches = theRegex.Matches(src);
                for (int i = 0; i < matches.Count; i++)
                {
                    // The loop uses up src as it goes: each match is found in the remainder, that
                    // part is rewritten and appended, and the rest carries forward. For "1,2" with
                    // +1, the first pass gives "2" and leaves ",2", and the second gives ",3", so
                    // the result is "2,3".
                    int idx = src.IndexOf(matches[i].Value) + matches[i].Value.Length;
                    long k = long.Parse(matches[i].Value) + val;
                    src_res += src.Substring(0, idx).Replace(matches[i].Value, k.ToString());
                    src = src.Substring(idx);
                }
                return src_res + src;
            }
            else
                return src;
        }

        public string IncreaseAllNumbers(string src)
        {
            return ChangeAllNumbersByVal(src, 1);
        }

        public string DecreaseAllNumbers(string src)
        {
            return ChangeAllNumbersByVal(src, -1);
        }
	}
}
