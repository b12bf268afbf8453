/*
 * Holds a string id, an integer grade id, a name and two independent boolean flags.
 */
namespace GALBEZO.Model.Miviren
{
    public class TextVersion
    {
        public string id { get; set; }
        public int gradeId { get; set; }
        public string name { get; set; }

        public bool IsMivirenVersion { get; set; }

        public bool IsVersion { get; set; }
    }
}
