/*
 * Names the groups that claims fall into, each tagged with a Turkish display label through
 * DescriptionAttribute.
 */
using System.ComponentModel;

namespace StudentManagement.Win.Common
{
    public enum ClaimGroup
    {
        [Description("Öğretmenler")]
        Teacher,

        [Description("Öğrenciler")]
        Student,

        [Description("Dersler")]
        Lesson,

        [Description("Okullar")]
        School,

        [Description("Genel")]
        General,
    }
}
