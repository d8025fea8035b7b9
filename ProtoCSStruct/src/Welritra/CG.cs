/*
 * Holds plain int id/value and type/id/value records, and a singleton whose reload parses a JSON
 * app config, keeps the previous config when parsing yields null or throws, and returns the kept
 * one.
 */
using System;


namespace Welritra
{
	public class IDValue32Class
	{
		public int id;
		public int value;
	}

	public class TypeIDValue32Class
	{
		public int type;
		public int id;
		public int value;
	}

	public class ServerConfigMgr : Singleton<ServerConfigMgr>
	{
		public T ReloadServerConfig<T>(ServerApp app, string filePathName)
		{
			try
			{
				object config = null;
				config = JsonConfig.ParseAppConfigFileAndReplaceVariable<T>(app, filePathName);
				if (config != null)
				{
					m_serverConfig = config;
				}
				return (T)(m_serverConfig);
			}
			catch (System.Exception ex)
			{
				TraceLog.Exception(ex);
				return (T)(m_serverConfig);
			}
		}

		public object m_serverConfig;
	}
}
