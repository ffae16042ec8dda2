/*
 * Keeps one lazily created ConfigReader, made on the first call to Instance and returned by every
 * later call.
 */
namespace ProjectMap
{
    /// <summary>
    /// 配置读取
    /// </summary>
    public class ConfigReader
    {
        static ConfigReader m_instance = null;

        public static ConfigReader Instance()
        {
            if (m_instance == null)
                m_instance = new ConfigReader();
            return m_instance;
        }
    }
}
