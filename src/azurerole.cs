using System;
using System.Collections.Generic;

namespace TalvaVik
{
    /// <summary>
    /// One instance of a service role, with its performance counters in counterList.
    /// </summary>
    public class AzureRole
    {
        public AzureRole()
        {
            // The list starts empty rather than null, so callers can add counters straight away.
            counterList = new List<AzurePerformanceCounter>();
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

        public List<AzurePerformanceCounter> counterList;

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
