/// <summary>
/// Three currency balances held for one player.
/// </summary>
public class RoleCurrency_Data
{
    public long lPlayerOid;
    public long lCurrency1;
    public long lCurrency2;
    public long lCurrency3;
}
