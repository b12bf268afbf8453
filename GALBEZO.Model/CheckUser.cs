/*
 * Plain data holder pairing a settable boolean existence flag with an integer user group.
 */
namespace GALBEZO.Model
{
    public class CheckUser
    {
        public bool IsExist { get; set; }
        public int UserGroup { get; set; }
    }
}
