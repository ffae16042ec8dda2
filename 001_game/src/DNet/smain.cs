/*
 * Static entry point that exposes the singletons through properties and runs startup and the
 * per-tick update.
 */
using ProjectMap;
using UnityEngine;
using TEngine;
using DLogic;

namespace DNet
{
    public class smain
    {
        public static CNetBase m_pClientNet;
        
        public static CDBWorker DBWorker
        {
            get { return CDBWorker.Instance; }
        }
        public static VSMapManager MapManager
        {
            get { return VSMapManager.Instance(); }
        }
        public static CVServerNet NetManager 
        {
            get { return CVServerNet.Instance(); }
        }

        public static ConfigReader Config 
        {
            get { return ConfigReader.Instance(); }
        }

        public static ItemDB ItemLib 
        {
            get {return ItemDB.Instance; }
        }  
        public static VSSpriteManager SpriteManager
        {
            get { return VSSpriteManager.Instance(); }
        }
        public static VSData Data
        {
            get { return VSData.Instance(); }
        }

        /// <summary>
        /// 插件初始化方法
        /// </summary>
        public static void Init(CNetBase pClientNet)
        {
            // The client net object is stored first, then the dispatcher registers its handlers,
            // and only then are the tables and the database worker loaded; UpdateServer depends on
            // this, since handlers exist only after NetManager.Init.
            m_pClientNet = pClientNet;
            NetManager.Init();
            
            // 读取配置 镜像到内存
            RoleDB.Instance.LoadData();             
            ItemLib.LoadData();              
            DBWorker.Init();             
        }
        public static void UpdateServer() {
            // Drains every locally queued message, including ones queued while draining, in one
            // call.
            NetManager.ProcessMsg();
        }
    }
}
