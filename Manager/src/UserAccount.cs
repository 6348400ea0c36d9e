/*
 * Holds one account's name, password and numeric group. The constructors fill whichever of these
 * are given and leave the rest at their defaults. ToString shows only the name and group, never
 * the password; for a name "user1" and group 2 it gives "user1 : 2".
 */
namespace Manager
{
    public class UserAccount
    {
        private string userName;
        private string userPassword;
        private int groupID;

        // property public string UserName;
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }

        // property public string UserPassword;
        public string UserPassword
        {
            get { return userPassword; }
            set { userPassword = value; }
        }

        // property public int GroupID;
        public int GroupID
        {
            get { return groupID; }
            set { groupID = value; }
        }

        // конструктор без параметров 
        public UserAccount()
        {
            userName = "";
            userPassword = "";
            groupID = 0;
        }

        // конструктор с одним параметром
        public UserAccount(string userName)
        {
            // Only the name is set: userPassword keeps its default null, unlike the empty string
            // from the parameterless constructor, and groupID is 0.
            this.UserName = userName;
        }

        // конструктор с двумя параметрами
        public UserAccount(string userName, string userPassword)
        {
            // groupID keeps its default 0 here.
            this.UserName = userName;
            this.UserPassword = userPassword;
        }

        // конструктор с тремя параметрами
        public UserAccount(string userName, string userPassword, int groupID)
        {
            this.UserName = userName;
            this.UserPassword = userPassword;
            this.GroupID = groupID;
        }

        // переопределённый метод
        public override string ToString()
        {
            // Create proper representation of a string for the current object
            return string.Format("{0} : {1}", userName, groupID);
        }
    }
}
