/*
 * Acts as the in-process message bus for the built-in server: handlers register message ids once
 * at Init, SendLocalMsg queues payloads, and ProcessMsg drains the queue and hands each message to
 * its registered handler. The current player oid set by the login flow is kept here for handlers
 * whose payload carries no oid.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Net.Sockets;
using UnityEngine;

namespace DNet
{
    public class CVServerNet
    {
        /// <summary>
        /// Created lazily by Instance; every smain.NetManager call returns this same object.
        /// </summary>
        private static CVServerNet instance;
        public Int64 m_nPlayerOid;
        private VSLogin m_pLoginHandle;
        private CVSApply m_pApplyHandle;
        private CVSPlayerNetHandle m_pPlayerHandle;
        private Queue<SNetData> mrecvmsg = new Queue<SNetData>();
        private Dictionary<int, AHandleBase> mmsghadle = new Dictionary<int, AHandleBase>();

        protected CVServerNet()
        {
        }
        public static CVServerNet Instance()
        {
            if (instance == null)
                instance = new CVServerNet();
            return instance;
        }

        public Int64 PlayerOfMsg 
        {
            get { return m_nPlayerOid; }
        }

        /// <summary>
        /// 设置当前操作的玩家内存实例id
        /// </summary>
        /// <param name="nPlayerOid"></param>
        public void SetPlayerOfMsg(Int64 nPlayerOid)
        {
            m_nPlayerOid = nPlayerOid;
        }


        /// <summary>
        /// Each handler's RegistFunctions calls back into this singleton's RegisterMsg, so Init
        /// must run before ProcessMsg; calling it again would re-add the same ids.
        /// </summary>
        public void Init()
        {
            m_pLoginHandle = new VSLogin();
            m_pLoginHandle.RegistFunctions();

            m_pApplyHandle = new CVSApply();
            m_pApplyHandle.RegistFunctions();

            m_pPlayerHandle = new CVSPlayerNetHandle();
            m_pPlayerHandle.RegistFunctions();
        }
        public void RegisterMsg(AHandleBase handle, short msgid)
        {
            // Dictionary.Add throws ArgumentException for an id already present, so each id can
            // belong to one handler only.
            mmsghadle.Add(msgid, handle);
        }

        public void RegistFunction(short msgID, object target, MethodBase function)
        {
        }

        //服务端的消息不依赖网络， 直接发到消息缓冲队列，服务端tick的时候统一处理
        public void SendLocalMsg(short msgid, byte[] msg)
        {
            // SNetData is a value type, so the queue holds its own copy of these fields.
            SNetData data;
            data.msgid = (UInt16)msgid;
            data.msg = msg;
            mrecvmsg.Enqueue(data);
        }

        /// <summary>
        /// 每帧处理服务器（内置客户端发给它的消息）
        /// </summary>
         public void ProcessMsg() {
             SNetData msg = new SNetData();
                // Keeps popping until the queue is empty, so messages a handler queues during this
                // loop are handled in the same call; ids with no handler are logged and dropped.
                while (PopMsg(ref msg)) {
                    AHandleBase handler;
                    if (mmsghadle.TryGetValue(msg.msgid, out handler))
                    {
                        handler.CallBack(msg.msgid, msg.msg);
                    }
                    else {
                        Debug.LogError("message id "+ msg.msgid+ "   not registed!");
                    }
                }
         }

        public bool PopMsg(ref SNetData data) {
            // When the queue is empty, returns false and leaves data unchanged.
            if (mrecvmsg.Count > 0) {
                data = mrecvmsg.Dequeue();
                return true;
            } else {
                return false;
            }
        }
    }
}
