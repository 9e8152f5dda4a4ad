/*
 * Maps permission claim keys to readable Turkish labels, and returns the key itself when no label
 * exists, so callers always get something to display. The lookup table is a static dictionary
 * built once, when the class is first used.
 */
using System.Collections.Generic;
namespace StudentManagement.Win.Common
{
    public static class ClaimDescriptionsHelper
    {
        /// <summary>
        /// Lookup is ordinal and case-sensitive, so "canviewlessonrole" misses and comes back
        /// unchanged, while "CanViewLessonRole" yields its label. A null key throws
        /// ArgumentNullException from TryGetValue.
        /// </summary>
        public static string GetDescription(string claimKey)
        {
            return claimDescriptions.TryGetValue(claimKey, out var description) ? description : claimKey;
        }

        /// <summary>
        /// Keys must stay unique, because the initializer calls Add for each pair and a repeated
        /// key would throw during type initialization, breaking every call to this class. Keys
        /// follow the pattern Can + action + entity + Role.
        /// </summary>
        private static readonly Dictionary<string, string> claimDescriptions = new()
        {
        { "CanViewLessonRole", "Dersi Görüntüleme Yetkisi" },
        { "CanCreateLessonRole", "Ders Oluşturma Yetkisi" },
        { "CanUpdateLessonRole", "Ders Güncelleme Yetkisi" },
        { "CanDeleteLessonRole", "Ders Silme Yetkisi" },

        { "CanViewSchoolRole", "Okulu Görüntüleme Yetkisi" },
        { "CanCreateSchoolRole", "Okul Oluşturma Yetkisi" },
        { "CanUpdateSchoolRole", "Okul Güncelleme Yetkisi" },
        { "CanDeleteSchoolRole", "Okul Silme Yetkisi" },

        { "CanViewSchoolParameterRole", "Okul Parametlerini Görüntüleme Yetkisi" },
        { "CanCreateSchoolParameterRole", "Okul Parametlerini Oluşturma Yetkisi" },
        { "CanUpdateSchoolParameterRole", "Okul Parametlerini Güncelleme Yetkisi" },
        { "CanDeleteSchoolParameterRole", "Okul Parametlerini Silme Yetkisi" },

        { "CanViewStudentRole", "Öğrenci Görüntüleme Yetkisi" },
        { "CanCreateStudentRole", "Öğrenci Oluşturma Yetkisi" },
        { "CanUpdateStudentRole", "Öğrenci Güncelleme Yetkisi" },
        { "CanDeleteStudentRole", "Öğrenci Silme Yetkisi" },

        { "CanViewStudentParameterRole", "Öğrenci Parametrelerini Görüntüleme Yetkisi" },
        { "CanCreateStudentParameterRole", "Öğrenci Parametrelerini Oluşturma Yetkisi" },
        { "CanUpdateStudentParameterRole", "Öğrenci Parametrelerini Güncelleme Yetkisi" },
        { "CanDeleteStudentParameterRole", "Öğrenci Parametrelerini Silme Yetkisi" },

        { "CanViewTeacherRole", "Öğretmen Görüntüleme Yetkisi" },
        { "CanCreateTeacherRole", "Öğretmen Oluşturma Yetkisi" },
        { "CanUpdateTeacherRole", "Öğretmen Güncelleme Yetkisi" },
        { "CanDeleteTeacherRole", "Öğretmen Silme Yetkisi" },
        };
    }
}
