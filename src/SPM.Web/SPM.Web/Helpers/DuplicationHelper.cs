using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace SPM.Web.Helpers
{
    /// <summary>
    /// The one comparison of project texts that the duplication checks use:
    /// the cosine of the two texts' word counts, as a percentage.
    /// </summary>
    public static class DuplicationHelper
    {
        public static double Compare(string text1, string text2)
        {
            var words1 = CountWords(text1);
            var words2 = CountWords(text2);
            if (words1.Count == 0 || words2.Count == 0)
            {
                return 0;
            }
            double dot = words1.Where(w => words2.ContainsKey(w.Key)).Sum(w => (double)w.Value * words2[w.Key]);
            double norm1 = Math.Sqrt(words1.Values.Sum(v => (double)v * v));
            double norm2 = Math.Sqrt(words2.Values.Sum(v => (double)v * v));
            return Math.Round(100 * dot / (norm1 * norm2), 2);
        }

        private static Dictionary<string, int> CountWords(string text)
        {
            return Regex.Matches((text ?? "").ToLowerInvariant(), @"\w+")
                .Cast<Match>()
                .GroupBy(m => m.Value)
                .ToDictionary(g => g.Key, g => g.Count());
        }
    }
}
