/*
 * Pairs an integer id with a name, both as plain settable properties.
 */
namespace GALBEZO.Model.MDM
{
    public class Organization
    {
        public int id { get; set; }
        public string name { get; set; }
    }
}
