/*
 * Forwards error messages to tengine.api.LogError, using id 0 when no id is given.
 */
using UnityEngine;

public class MyDebug
{

    public static void LogError(string szError)
    {
        TEngine.tengine.api.LogError(0,szError);
    }


    public static void LogError(int nID,string szError)
    {
        TEngine.tengine.api.LogError(nID, szError);
    }
}
