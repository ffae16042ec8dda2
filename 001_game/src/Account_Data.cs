/// <summary>
/// Login account record linked to a player oid.
/// </summary>
public class Account_Data
{
    public int nID;
    public string sAccount;
    public string sPassword;
    public long lOid;
}
