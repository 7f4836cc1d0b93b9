using System;
using System.Collections.Generic;

namespace TalvaVik
{
    /// <summary>
    /// One service role and its instances, each instance kept as an AzurePerformanceCounter in
    /// instanceList.
    /// </summary>
    public class AzureRole
    {
        public AzureRole()
        {
            // The list starts empty rather than null, so callers can add instances straight away.
            instanceList = new List<AzurePerformanceCounter>();
        }

        public AzureStorageAccount asa;

        public String RoleInstance
        {
            get { return roleInstance; }
            set { roleInstance = value; }
        }
        String roleInstance = "";


        public bool Loading
        {
            get { return loading; }
            set { loading = value; }
        }
        bool loading;

        public List<AzurePerformanceCounter> instanceList;

        public string RoleName
        {
            get { return roleName; }
            set { roleName = value; }
        }
        String roleName = "";

        public int RoleType
        {
            get { return roleType; }
            set { roleType = value; }
        }
        int roleType;
    }
}
