/*
 * Keeps process-wide settings in one lazily created instance from getInstance: a proxy with its
 * on/off flag, a user-details table and an IIS log table, plus lookups of storage endpoints from
 * appSettings and of log-level names.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Net;
using System.Configuration;

namespace TalvaVik{
  public class GeneralUtil{
    
    public static GeneralUtil gu = null;
    public Hashtable userDetails;   
    public WebProxy proxyDetails;
    public Hashtable iisLogHash;
    private Boolean proxyEnabled;
      
    /// <summary>
    /// Only the IIS log table is created here; userDetails and proxyDetails start null, and
    /// proxyEnabled starts false.
    /// </summary>
    public GeneralUtil(){
      iisLogHash = new Hashtable();
    }
    
    public Boolean isProxyEnabled(){
      return proxyEnabled;
    }
    public void setProxyEnabled(Boolean pe){
      this.proxyEnabled = pe;
    }
    
    public void setProxyDetails(WebProxy wp){
      proxyDetails = wp;
    }
    
    public WebProxy getProxyDetails(){
      return proxyDetails;
    }    
    
    public static GeneralUtil getInstance(){
      if(gu == null){
          gu = new GeneralUtil();
      }
      return gu;
    }
    
    /// <summary>
    /// The storage endpoint named by key (BlobEndpoint or TableEndpoint) in the appSettings, {0}
    /// standing for the account name.
    /// </summary>
    public String getEndpoint(String key, String accountName){
      // If key is missing from appSettings, the format string is null and String.Format throws
      // ArgumentNullException.
      return String.Format(ConfigurationManager.AppSettings[key], accountName);
    }

    public Hashtable getIISLogHash(){
     return iisLogHash;
    }
    
    public void setUserDetails(Hashtable ht){
      userDetails = ht;
    }
    
    public Hashtable getUserDetails(){
      // An empty table is reported as null, so callers need only a null check.
      if(userDetails == null || userDetails.Count == 0 ){
        return null;
      }
      else{
        return userDetails;
      }

    }
    
    /// <summary>
    /// Maps 1 to Critical, 2 to Error, 3 to Warning, 4 to Information and 5 to Verbose; any other
    /// number, such as 0, gives "Undefined".
    /// </summary>
    public String getLogLevelNames(int levelNumber){
      String level = "Undefined";
      
      if (levelNumber == 1) {
			level = "Critical";
		    }
		    else if (levelNumber  == 2) {
			level = "Error";
		    }
		    else if (levelNumber  == 4) {
			level ="Information";
		    }
		    else if (levelNumber  == 5) {
			level = "Verbose";
		    }
        else if (levelNumber == 3) {
			level = "Warning";
		    }
        return level;
      
    }
    
  }
}
