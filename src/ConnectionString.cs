/*
 * Carries the system, user and password values and a confirmation flag between two pieces of code
 * through plain get/set pairs, with no checks or formatting of any value.
 */
using System;

namespace CaldaLio
{
    /// <summary>
    /// Holds the system, user and password entered in frmConnectionSettings. The flag tells the
    /// caller whether the dialog was confirmed.
    /// </summary>
    public class ConnectionString
    {
        /// <summary>
        /// The strings start empty and the flag starts false, so a caller that reads before any
        /// setter runs gets empty text and an unconfirmed state, not null.
        /// </summary>
        private string system = "";
        private string userID = "";
        private string password = "";
        private bool connectionStringSet = false;

        public string getSystem()
        {
            return this.system;
        }

        public void setSystem(string system)
        {
            this.system = system;
        }

        public string getUserID()
        {
            return this.userID;
        }

        public void setUserID(string userID)
        {
            this.userID = userID;
        }

        public string getPassword()
        {
            return this.password;
        }

        public void setPassword(string password)
        {
            this.password = password;
        }

        public bool getConnectionStringSet()
        {
            return this.connectionStringSet;
        }

        public void setConnectionStringSet(bool set)
        {
            this.connectionStringSet = set;
        }
    }
}
