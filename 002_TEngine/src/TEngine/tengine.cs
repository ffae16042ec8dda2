/*
 * Static hub that the rest of the code goes through. api returns the IApi set by SetCoreCallBack.
 * db, skill_lib, scene and FileManager return objects created by Start. Start creates the
 * DBManager, prepares config files for the platform, loads db0.db3 and the databases it lists,
 * loads the skill library and creates the scene manager, in that order. Each accessor returns null
 * until its setter or Start has run.
 */
using UnityEngine;
namespace TEngine
{
    public class tengine
    {
        public static void SetCoreCallBack(IApi pCallBack)
        {
            m_pCallBack = pCallBack;
        }

        public static void SetupNet(IPlayerNet pPlayerNet)
        {
            m_pPlayerNet = pPlayerNet;
        }

        public static IPlayerNet PlayerNet
        {
            get
            {
                return m_pPlayerNet;
            }
        }



        public static void Start(E_TARGET_PLATFORM p)
        {
            //创建一个db
            m_dbMgr = new DBManager();
            m_pConfigFileManager = ConfigFileManager.Instance();
            m_pConfigFileManager.PrepareFiles(p);

            m_dbMgr.LoadDbConfig("db0.db3");

            m_skill_lib = new SkillLib();
            m_skill_lib.LoadConfig();

            m_sceneManager = new CSceneManager();
        }

        /// <summary>
        /// Requires Start to have run, since db is null before then. Every loaded database,
        /// including the config one, is closed.
        /// </summary>
        public static void OnClose()
        {
            db.OnClose();
        }


        public static void Update()
        {

        }

        public static ConfigFileManager FileManager
        {
            get
            {
                return m_pConfigFileManager;
            }
        }
       
        /// <summary>
        /// 通用方法
        /// </summary>
        public static IApi api
        {
            get
            {
                return m_pCallBack;

            }
        }

        /// <summary>
        /// 数据库句柄
        /// </summary>
        public static DBManager db
        {
            get
            {
                return m_dbMgr;

            }
        }


        public static SkillLib skill_lib
        {
            get { return m_skill_lib; }
        }

        public static CSceneManager scene
        {
            get
            {
                return m_sceneManager;
            }
        }

        static DBManager m_dbMgr = null;
        static SkillLib m_skill_lib = null;
        static CSceneManager m_sceneManager = null;
        static IApi m_pCallBack = null;
        static IPlayerNet m_pPlayerNet = null;
        static ConfigFileManager m_pConfigFileManager = null;
    }
}
