/*
 * Moves game messages between a TCP socket, or a local loopback path, and registered handlers.
 * Outgoing messages get a 4-byte header: body length, then message id, both big-endian 16-bit.
 * RecvMsg reads whatever has arrived, and ParseMsg cuts it into whole frames and queues them,
 * carrying a partial frame in mtemp/mpos over to the next read. ProcessMessages then pops the
 * queue and calls the handler registered for each id.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using UnityEngine;

public class CNetBase
{
	//消息头长度
	const ushort mheadsize = 4 ;

    short mmsgtype = 0;

	//最大消息结构,这个可以修改
	const ushort mmaxsize = 32*1024;

    Socket mclientsocket = null ;

	Queue< SNetData > mrecvmsg = new Queue<SNetData>();

	Dictionary< int , AHandleBase > mmsghadle = new Dictionary<int , AHandleBase>();

	/// <summary>
	/// Holds the unfinished tail of earlier reads; mpos is its length in bytes, 0 when nothing is
	/// pending.
	/// </summary>
	byte[] mtemp = new byte[mmaxsize];

	ushort mpos = 0;

	bool m_bUserLocalServer = true;
    public void SetUseLocalServer(bool bUserLocalServer)
    {
        m_bUserLocalServer = bUserLocalServer;
    }

	public CNetBase()
	{
		DNet.smain.Init( this );
	}

	public void Reset()
	{
		mpos = 0;
	}

public	bool m_bPaused = false;
	public void Pause()
	{
		m_bPaused = true;
	}

	public void Resume()
	{
		m_bPaused = false;
	}

	public ushort ConvertByteArrayToUShort(byte[] array)
	{
		if(array == null)
			return 0;
		
		if(array.Length < 2)
			return 0;
		
		// Big-endian: {0x01, 0x02} gives 0x0102 = 258.
		ushort hByte = (ushort)((array[0] & 0xff) << 8);
		ushort lByte = (ushort)(array[1] & 0xff);
		
		return (ushort)(hByte | lByte);
	}

	public void RegisterMsg( short msgid , AHandleBase handle )
	{
		// Dictionary.Add throws if the id already has a handler.
		mmsghadle.Add(msgid , handle );		
	}

	//网络类接口
	public void RegistFunction(AHandleBase handle , short msgID)
	{
		mmsghadle.Add(msgID , handle );
	}
	
	public bool InitNet(string ip, short port)
	{
		if ( m_bUserLocalServer )
			return true;

		//如果是本地服务器。则不进行解析
		try
        {
            IPAddress ia = IPAddress.Parse(ip);
			mclientsocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp)
                      { Blocking = false };
            mclientsocket.Connect(new IPEndPoint(ia, port));
			return true;

        }catch(System.Net.Sockets.SocketException e)
        {
            // WouldBlock (10035 on Windows) means a non-blocking connect is still in progress. The code
            // waits up to 5 seconds for the socket to become writable; a timeout closes it and returns false.
            if(e.SocketErrorCode == SocketError.WouldBlock)
            {
                if(!mclientsocket.Poll(5000000,SelectMode.SelectWrite))
                {
                    mclientsocket.Close();
					UnityEngine.Debug.LogError("连接服务器超时,请重新连接！！！");
					return false;
                }
                return true;
            }
        }

		return false;
	}

	public void SendMsg(short msgid,byte[] msg)
	{
		if ( m_bUserLocalServer )
		{
			DNet.smain.NetManager.SendLocalMsg(msgid ,msg );

			return;
		}

        // The length counts the body only, not the 4 header bytes, so a 10-byte body sends 14
        // bytes.
        short sendbodylen = (short)(msg.Length);//消息体长度
		short ncurr_value=System.Net.IPAddress.HostToNetworkOrder(msgid);
		byte[] msgtypebytes = System.BitConverter.GetBytes(ncurr_value);
		short nlen = System.Net.IPAddress.HostToNetworkOrder(sendbodylen);
		byte[] lennumbers = System.BitConverter.GetBytes(nlen);
		byte[] sendbytes=new byte[sendbodylen+mheadsize];
        lennumbers.CopyTo(sendbytes, 0);//将头消息长度拷贝进数组
		msgtypebytes.CopyTo(sendbytes, 2);
		msg.CopyTo(sendbytes, mheadsize);
		mclientsocket.Send(sendbytes);
	}

	public void SendLocalMsg(short msgid,byte[] msg)
	{
		SNetData data ;
		data.msgid = (ushort)msgid ;
		data.msg = msg ;

		// Bypasses the socket: the message is dispatched on the next ProcessMessages like a
		// received one.
		mrecvmsg.Enqueue( data );
	}

	public bool RecvMsg()
    {
		byte[] recvmsg = new byte[mmaxsize];
		try{
			// Reads at most mmaxsize - mpos bytes, so prepending the pending tail in ParseMsg
			// still fits. In local mode no socket exists, and the catch turns the resulting
			// exception into false.
			ushort ncount = (ushort)mclientsocket.Receive(recvmsg, 0, mmaxsize - mpos, SocketFlags.None);
			if(ncount > 0)
			{
				// Each ParseMsg call consumes one frame and returns the leftover count, already
				// moved to the buffer start; 0 means done or stashed.
				while(ncount!=0)
				{
					ncount = ParseMsg(recvmsg,ncount);
				}
				return true;
			}
        }
		catch{
		}
		return false;
	}

	public void ProcessMessages()
	{
		DNet.smain.UpdateServer();

		RecvMsg() ;

		// While paused, received messages stay queued for a later call.
		if ( m_bPaused ) 
			return ;

		SNetData data = default(SNetData);
		while ( PopMsg(ref data) )
		{
			AHandleBase h ;
			if ( mmsghadle.TryGetValue( data.msgid , out h ) )
			{
				h.CallBack( data.msgid , data.msg );
				// A handler may pause; the rest of the queue then waits.
				if ( m_bPaused )
				{
					return ;
				}
			}else{
				UnityEngine.Debug.LogError("message id " + data.msgid + "not registed!");
			}
		}
	}

	//解析数据，如果有数据未完
	public ushort ParseMsg(byte[] msg , ushort size )
	{
		// The copy is needed because the pending tail is written over the start of msg before the
		// new bytes are placed after it.
		byte[] tempmsg =(byte[])msg.Clone();

		if ( size > msg.Length || mpos + size > msg.Length || mpos + size > mmaxsize )
		{
			UnityEngine.Debug.LogError("message data exceeds buffer size!");
			mpos = 0 ;
			return 0;
		}

		if ( mpos > 0 ) {

			//上次存储有
			System.Buffer.BlockCopy( mtemp , 0 , msg , 0 , mpos );
		
			System.Buffer.BlockCopy( tempmsg , 0 , msg , mpos , size );

			size += mpos ;

			mpos = 0 ;
		}
	
		// Fewer than 4 bytes cannot hold a header, so they are kept for the next read.
		if ( size < mheadsize && size < mmaxsize )
		{
			System.Buffer.BlockCopy( msg , 0 , mtemp , mpos , size );
			mpos = size ;
			return 0;
		}

		byte[] bodylength = new byte[2];
		byte[] msgid = new byte[2];

		System.Buffer.BlockCopy( msg , 0 , bodylength , 0 , 2 );
		System.Buffer.BlockCopy( msg , 2 , msgid , 0 , 2 );

		//解析头
		ushort blen = ConvertByteArrayToUShort(bodylength);
		ushort nmsgid = ConvertByteArrayToUShort(msgid);

		// A body longer than 32764 bytes could never fit, so all buffered data is dropped.
		if ( blen > mmaxsize - mheadsize )
		{
			UnityEngine.Debug.LogError("message length " + blen + " exceeds max size!");
			mpos = 0 ;
			return 0;
		}

		// The header is complete but the body is not: the whole frame, header included, is stashed
		// and reparsed once more bytes arrive.
		if ( size - mheadsize < blen )
		{
			System.Buffer.BlockCopy( msg , 0 , mtemp , mpos , size );
			mpos = size ;
			return 0;
		}

		byte[] body = new byte[blen];
		System.Buffer.BlockCopy(msg,mheadsize,body,0,blen);

		SNetData data;
		data.msgid = nmsgid ;
		data.msg = body ;		

		mrecvmsg.Enqueue( data );

		// E.g. size 10 with blen 3: the frame is 7 bytes, nout is 3, and bytes 7..9 move to 0..2.
		ushort nout = (ushort)( size - ( blen + mheadsize ) );
		if ( nout != 0 ){
			System.Buffer.BlockCopy(msg,blen+mheadsize,msg,0,nout);
		}

		return nout;
	}

	public bool PopMsg(ref SNetData data)
	{
		if ( mrecvmsg.Count > 0 )
		{
			data = mrecvmsg.Dequeue();
			return true ;
		}
		return false ;
	}

}
