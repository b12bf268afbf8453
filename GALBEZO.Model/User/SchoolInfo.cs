/*
 * Pairs a school name with its integer id through properties over private fields, with no
 * validation.
 */
namespace GALBEZO.Model.User
{
    public class SchoolInfo
    {
        private string schoolName;
        public string SchoolName
        {
            get { return schoolName; }
            set { schoolName = value; }
        }

        private int schoolID;
        public int SchoolID
        {
            get { return schoolID; }
            set { schoolID = value; }
        }
    }
}
