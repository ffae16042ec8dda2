/// <summary>
/// Base for handlers that CNetBase calls with a message id and body.
/// </summary>
public abstract class AHandleBase
{

	public abstract void CallBack( ushort msgid , byte[] msg );

}
