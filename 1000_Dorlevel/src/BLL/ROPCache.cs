/*
 * Caches persisted objects in the ASP.NET runtime cache, keyed by the text of their GUID, with a
 * database row behind each entry. CreateObject serializes a new instance into a row and caches it.
 * GetObject returns the cached instance, or on a miss deserializes the row and caches it again for
 * the row's stored duration. Entries use sliding expiration. The removal callback writes the
 * object's state back to its row unless the entry was removed on purpose, which is what
 * RemoveObject does before it deletes the row.
 */
using System;
using System.Web;
using System.Web.Caching;

using Dorlevel.Core;
using Dorlevel.Packages.Globals;
using Dorlevel.Core.Serialization;
using Dorlevel.DAL.Common;
using Dorlevel.DM.ROP;

namespace Dorlevel.BLL
{
	public static partial class ROPCache
	{
		/// <summary>
		/// 100000 seconds is about 27 hours 46 minutes.
		/// </summary>
		public static readonly TimeSpan CACHEDURATION = TimeSpan.FromSeconds(100000);

		#region CacheHelper methods
		/// <summary>
		/// Reads the row by GUID and raises a not-found error when there is none. The bytes are
		/// deserialized with the formatter that matches the row's stored Version, and the result is
		/// cached for the row's CacheDuration in seconds.
		/// </summary>
		private static object GetObjectFromPersistency(Guid instanceGuid)
		{
			using(RCObjectPersistencyDM pdm = new RCObjectPersistencyDM()) 
			{
				RCObjectPersistencyDAL dal = pdm.getsByPKValues(new object[]{instanceGuid});
				RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(dal), Dorlevel.Resource.Common.TextResource.CouldNotFound(" persisted object with guid "+instanceGuid.ToString()));
				using(System.IO.MemoryStream stream = new System.IO.MemoryStream(dal.InstanceData)) 
				{
					object hunk = SerializationFactory.GetNewFormmatter(dal.Version).Deserialize(stream);
					// Add persistency object to cache
					AddObject(instanceGuid, hunk, TimeSpan.FromSeconds(dal.CacheDuration));
					return hunk;
				}
			}
		}
		/// <summary>
		/// Adds with sliding expiration, so each read restarts the timer. When an entry already
		/// exists under the key nothing is added, and the object already cached stays in place.
		/// </summary>
		private static void AddObject(Guid instanceGuid, object persistedObj, TimeSpan duration)
		{
			string objHash = instanceGuid.ToString();
			lock(objHash) 
			{

				object cacheObj = HttpRuntime.Cache[objHash];
				if(RCCoreLib.NotAssigned(cacheObj)) 
				{
					HttpRuntime.Cache.Add(objHash, new CacheObject(persistedObj), null, Cache.NoAbsoluteExpiration, duration, CacheItemPriority.Normal, new CacheItemRemovedCallback(OnCacheItemRemovedCallback));
				}
			}
		}
		/// <summary>
		/// An entry that expires or is pushed out of the cache writes its object's current state
		/// back to its row, under the logon that cached it, so the next cache miss reloads that
		/// state. An entry removed on purpose is not written back.
		/// </summary>
		private static void OnCacheItemRemovedCallback(string key, object value, CacheItemRemovedReason reason)
		{
			if (reason == CacheItemRemovedReason.Removed)
				return;
			CacheObject cacheObj = (CacheObject)value;
			using (new Dorlevel.Database.ClientDBSession(cacheObj.ActiveLogonDetail, true))
			using (RCObjectPersistencyDM pdm = new RCObjectPersistencyDM())
			{
				RCObjectPersistencyDAL dal = pdm.getsByPKValues(new object[] { new Guid(key) });
				if (RCCoreLib.NotAssigned(dal))
					return;
				SerializationResult result = RCSerialization.SerializeWithVersionInfo(cacheObj.CachedObject, cacheObj.CachedObject);
				dal.Version = result.Version;
				dal.InstanceData = result.Data;
				pdm.Update(dal);
			}
		}
		#endregion

		public static object CreateObject(string type, TimeSpan duration, string BusinessKey, string Description,out Guid ropGuid, params object[] args)
		{
			return CreateObject(TypeCaching.GetCachedType(type), duration, BusinessKey, Description, out ropGuid, args);
		}
		public static object CreateObject(Type type, TimeSpan duration, string BusinessKey, string Description,out Guid ropGuid, params object[] args)
		{
			using(RCObjectPersistencyDM pdm = new RCObjectPersistencyDM()) 
			{
				object instance = TypeCaching.CreateInstance(type, args);
				RCObjectPersistencyDAL dal = new RCObjectPersistencyDAL();
				dal.StartNewRecord();
				dal.Status = Status.Initialized;
				dal.InstanceDataType = type.ToString();
				ropGuid = dal.InstanceGuid = Guid.NewGuid();
				dal.Description = Description;
				dal.BusinessKey = BusinessKey;
				// Stored as whole seconds, so any fraction is cut off: 90.7 seconds is saved as
				// 90, while the entry cached below gets the full 90.7.
				dal.CacheDuration = (int)duration.TotalSeconds;
				SerializationResult result = RCSerialization.SerializeWithVersionInfo(instance, instance);
				dal.Version = result.Version;
				dal.InstanceData = result.Data;
				dal.CommitNewRecord();
				pdm.Insert(dal);
				AddObject(ropGuid, instance, duration);
				return instance;
			}
		}

		public static object GetObject(Guid instanceGuid)
		{
			// A hit returns the live instance. Changes made to it show in later reads but reach
			// the row only when the entry expires or is pushed out.
			object cacheObj = HttpRuntime.Cache[instanceGuid.ToString()];
			if(RCCoreLib.Assigned(cacheObj))
				return ((CacheObject)cacheObj).CachedObject;
			else
				return GetObjectFromPersistency(instanceGuid);
		}
		public static void RemoveObject(Guid instanceGuid)
		{
			using(RCObjectPersistencyDM pdm = new RCObjectPersistencyDM()) 
			{
				// Cache.Remove reports the Removed reason, so the callback skips the write-back to
				// a row that is deleted on the next line.
				HttpRuntime.Cache.Remove(instanceGuid.ToString());
				pdm.DeleteByPKValues(new object[]{instanceGuid});
			}
		}
	}
}
