/*
 * Holds an account's name, key, deployment ID and HTTPS flag as get/set properties, plus a public
 * Roles hashtable; both constructors create an empty Roles table, and only the parameterless one
 * defaults HTTPS to true.
 */
using System;
using System.Collections;

namespace TalvaVik
{
    public class AzureStorageAccount
    {
        public Hashtable Roles;

        private String accountName;

        public String AccountName
        {
            get { return accountName; }
            set { accountName = value;}
        }

        private String accountKey;

        public String AccountKey
        {
            get { return this.accountKey;}
            set { this.accountKey = value; }
        }


        private String deploymentID;

        public String DeploymentID
        {
          get { return this.deploymentID;}
          set { this.deploymentID = value; }
        }


        private bool useHttps;

        public bool UseHttps
        {
          get { return this.useHttps; }
          set { this.useHttps = value;}
        }

        /// <summary>
        /// Leaves name, key and deployment ID null.
        /// </summary>
        public AzureStorageAccount()
        {
          Roles = new Hashtable();
          this.useHttps = true;
        }

        /// <summary>
        /// Sets all four values from the arguments; Roles still starts empty.
        /// </summary>
        public AzureStorageAccount(String accName, String accKey, String depID, bool uHttps)
        {
          accountName = accName;
          this.accountKey = accKey;
          this.deploymentID = depID;
          this.useHttps = uHttps;
          Roles = new Hashtable();
        }

    }
}
