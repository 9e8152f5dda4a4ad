/*
 * Turns a claim type name such as "Lesson" into a readable Turkish table label, and returns the
 * input unchanged when it is unknown.
 */
using System.Collections.Generic;
namespace StudentManagement.Win.Common
{
    public static class ClaimTypeHelper
    {
        public static string GetDescription(string claimType)
        {
            return claimTypeDescriptions.TryGetValue(claimType, out var description) ? description : claimType;
        }

        /// <summary>
        /// Keys spell the same names as the ClaimGroup members.
        /// </summary>
        private static readonly Dictionary<string, string> claimTypeDescriptions = new()
        {
            { "Lesson", "Ders Tablosu" },
            { "School", "Okul Tablosu" },
            { "Teacher", "Öğretmen Tablosu" },
            { "Student", "Öğrenci Tablosu" },
            { "General", "Genel Tablo" },
        };
    }
}
