/*
 * Supplies a fixed, hard-coded set of four branch names as Branch objects.
 */
namespace StudentManagement.Win.MockData
{
    public class Branch
    {
        public string BranchName { get; set; }
    }

    public static class BranchData
    {
        /// <summary>
        /// Builds a new list on each call, so a caller that changes the result does not affect
        /// later calls.
        /// </summary>
        public static List<Branch> GetBranches()
        {
            return new List<Branch>
            {
                new Branch { BranchName = "Genel" },
                new Branch { BranchName = "Bireysel" },
                new Branch { BranchName = "Bireysel+Fizik" },
                new Branch { BranchName = "Fizyoterapi" }
            };
        }
    }
}
