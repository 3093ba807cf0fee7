/*
 * Stores and fetches single typed values by key, wrapping each call in a client database session
 * for the current logon and a fresh DorlevelRegistryBLL. Every method follows the same order: open
 * the key, write or read the value under that same key string, close the key, then let the using
 * blocks dispose the registry object and the session.
 */
using System;

using Dorlevel.Database;

namespace Dorlevel.BLL.Common
{
	/// <summary>
	/// Reads and writes settings through DorlevelRegistryBLL. Every call opens its own client
	/// session and registry object and disposes both before returning.
	/// </summary>
	public class DorlevelRegEditBLL
	{
		/// <summary>
		/// Chooses the writer from the runtime type of data, testing Boolean, DateTime, Double and
		/// Int32 in that order. Any other type, such as a long 5 or a float 1.5f, is stored as its
		/// ToString text, so the long becomes "5". data must not be null, because the fallback
		/// calls ToString on it.
		/// </summary>
		public void WriteData(string key, object data)
		{
			using (ClientDBSession.CheckClientDBSession(LogonDetail.currentLogonDetail, true))
			{
				using (DorlevelRegistryBLL netsisregist = new DorlevelRegistryBLL(true))
				{
					netsisregist.OpenKey(key, true);
					if (data is Boolean)
					{
						netsisregist.WriteBoolean(key, (Boolean)data);
					}
					else if (data is DateTime)
					{
						netsisregist.WriteDateTime(key, Convert.ToDateTime(data));
					}
					else if (data is Double)
					{
						netsisregist.WriteFloat(key, Convert.ToDouble(data));
					}
					else if (data is Int32)
					{
						netsisregist.WriteInteger(key, Convert.ToInt32(data));
					}
					else
					{
						netsisregist.WriteString(key, data.ToString());

					}

					// If a write throws, CloseKey is not reached and only the surrounding using
					// blocks clean up.
					netsisregist.CloseKey();
				}
			}
		}

		public Boolean ReadBoolean(string key)
		{
			using (ClientDBSession.CheckClientDBSession(LogonDetail.currentLogonDetail, true))
			{
				using (DorlevelRegistryBLL netsisregist = new DorlevelRegistryBLL(true))
				{
					netsisregist.OpenKey(key, true);
					// The key serves both as the opened key and as the value name read from it.
					Boolean result = netsisregist.ReadBoolean(key);
					netsisregist.CloseKey();

					return result;
				}
			}
		}

		public string ReadString(string key)
		{
			using (ClientDBSession.CheckClientDBSession(LogonDetail.currentLogonDetail, true))
			{
				using (DorlevelRegistryBLL netsisregist = new DorlevelRegistryBLL(true))
				{
					netsisregist.OpenKey(key, true);
					string result = netsisregist.ReadString(key);
					netsisregist.CloseKey();

					return result;
				}
			}
		}


		public int ReadInteger(string key)
		{
			using (ClientDBSession.CheckClientDBSession(LogonDetail.currentLogonDetail, true))
			{
				using (DorlevelRegistryBLL netsisregist = new DorlevelRegistryBLL(true))
				{
					netsisregist.OpenKey(key, true);
					int result = netsisregist.ReadInteger(key);
					netsisregist.CloseKey();

					return result;
				}
			}
		}


		public DateTime ReadDateTime(string key)
		{
			using (ClientDBSession.CheckClientDBSession(LogonDetail.currentLogonDetail, true))
			{
				using (DorlevelRegistryBLL netsisregist = new DorlevelRegistryBLL(true))
				{
					netsisregist.OpenKey(key, true);
					DateTime result = netsisregist.ReadDateTime(key);
					netsisregist.CloseKey();

					return result;
				}
			}
		}


		public double ReadFloat(string key)
		{
			using (ClientDBSession.CheckClientDBSession(LogonDetail.currentLogonDetail, true))
			{
				using (DorlevelRegistryBLL netsisregist = new DorlevelRegistryBLL(true))
				{
					netsisregist.OpenKey(key, true);
					double result = netsisregist.ReadFloat(key);
					netsisregist.CloseKey();

					return result;
				}
			}
		}

	}
}
