/*
 * Passes each create, read, update, delete and list call for one record type to a data-access
 * object held by the instance. It adds a cached single-record read that builds a key from the ID,
 * checks a shared cache and fills it on a miss. A filtered list can also come back as typed
 * models: the first table of the query result is walked row by row. Integer and date columns are
 * parsed from their text, and empty values are skipped so that nulls keep the model's defaults.
 */
using System;
using System.Data;
using System.Collections.Generic;
using DotNet.FrameWork.Data;
using ObdeNex.Dd.Model;
namespace ObdeNex.Dd.BLL
{
	/// <summary>
	/// 业务逻辑类Dd_Reprint 的摘要说明。
	/// </summary>
	public class Dd_Reprint
	{
		/// <summary>
		/// Readonly and set at construction, so each instance keeps one data-access object for its
		/// lifetime.
		/// </summary>
		private readonly ObdeNex.Dd.DAL.Dd_Reprint dal=new ObdeNex.Dd.DAL.Dd_Reprint();
		public Dd_Reprint()
		{}
		#region  BasicMethod

		/// <summary>
		/// 得到最大ID
		/// </summary>
		public int GetMaxId()
		{
			return dal.GetMaxId();
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int Reprint_ID)
		{
			return dal.Exists(Reprint_ID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(ObdeNex.Dd.Model.Dd_Reprint model)
		{
			return dal.Add(model);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(ObdeNex.Dd.Model.Dd_Reprint model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int Reprint_ID)
		{
			
			return dal.Delete(Reprint_ID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string Reprint_IDlist )
		{
			return dal.DeleteList(Reprint_IDlist );
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ObdeNex.Dd.Model.Dd_Reprint GetModel(int Reprint_ID)
		{
			return dal.GetModel(Reprint_ID);
		}

		/// <summary>
		/// 从缓存中得到一个对象实体
		/// </summary>
		public ObdeNex.Dd.Model.Dd_Reprint GetModelByCache(int Reprint_ID)
		{
			
			// Reprint_ID 3 gives "Dd_ReprintModel-3"; another record type with the same ID gets a
			// different key because its prefix differs.
			string CacheKey = "Dd_ReprintModel-" + Reprint_ID;
			object objModel = DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				try
				{
					objModel = dal.GetModel(Reprint_ID);
					// A missing record is returned as null without being cached, so each such
					// lookup queries again.
					if (objModel != null)
					{
						int ModelCache = ConfigHelper.GetConfigInt("ModelCache");
						// The lifetime is absolute: ModelCache minutes from the time of storing,
						// with no sliding extension from TimeSpan.Zero. Changes made through
						// Update or Delete are not reflected in the cached copy before it expires.
						DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{ throw; }
			}
			// Any exception from the read or the cache store goes on to the caller, so null means
			// only that the record does not exist.
			return (ObdeNex.Dd.Model.Dd_Reprint)objModel;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			return dal.GetList(Top,strWhere,filedOrder);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<ObdeNex.Dd.Model.Dd_Reprint> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only the first table is converted; if the set holds none, this indexer throws.
			return DataTableToList(ds.Tables[0]);
		}
        /// <summary>
        /// 将DataTable转换为List<Model>
        /// </summary>
        /// <param name="dt">DataTable</param>
        public List<ObdeNex.Dd.Model.Dd_Reprint> DataTableToList(DataTable dt)
        {
            List<ObdeNex.Dd.Model.Dd_Reprint> modelList = new List<ObdeNex.Dd.Model.Dd_Reprint>();
            int rowsCount = dt.Rows.Count;
            // An empty table returns an empty list, never null.
            if (rowsCount > 0)
            {
                ObdeNex.Dd.Model.Dd_Reprint model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new ObdeNex.Dd.Model.Dd_Reprint();
                    // Null columns convert to empty strings and are skipped, so the property keeps
                    // its default. Any other value must be integer text, or int.Parse throws and
                    // no list is returned.
                    if(dt.Rows[n]["Reprint_ID"].ToString()!="")
                    {
                        model.Reprint_ID=int.Parse(dt.Rows[n]["Reprint_ID"].ToString());
                    }
                    if(dt.Rows[n]["Reprint_ArticleID"].ToString()!="")
                    {
                        model.Reprint_ArticleID=int.Parse(dt.Rows[n]["Reprint_ArticleID"].ToString());
                    }
                    if(dt.Rows[n]["Reprint_type"].ToString()!="")
                    {
                        model.Reprint_type=int.Parse(dt.Rows[n]["Reprint_type"].ToString());
                    }
                    if(dt.Rows[n]["Reprint_UserID"].ToString()!="")
                    {
                        model.Reprint_UserID=int.Parse(dt.Rows[n]["Reprint_UserID"].ToString());
                    }
                    // The copy source and origin columns are parsed as integers like the IDs
                    // above, so these columns must hold numbers, not text.
                    if(dt.Rows[n]["Reprint_CopyFrom"].ToString()!="")
                    {
                        model.Reprint_CopyFrom=int.Parse(dt.Rows[n]["Reprint_CopyFrom"].ToString());
                    }
                    if(dt.Rows[n]["Reprint_OriginID"].ToString()!="")
                    {
                        model.Reprint_OriginID=int.Parse(dt.Rows[n]["Reprint_OriginID"].ToString());
                    }
					// Copied without the empty test, so a null Guid becomes an empty string.
					model.Reprint_Guid=dt.Rows[n]["Reprint_Guid"].ToString();
                    if(dt.Rows[n]["Reprint_Datetime"].ToString()!="")
                    {
                        // DateTime.Parse reads the text under the current culture, so dates must
                        // round-trip through ToString and Parse under that culture.
                        model.Reprint_Datetime=DateTime.Parse(dt.Rows[n]["Reprint_Datetime"].ToString());
                    }
                    if(dt.Rows[n]["Reprint_UpDatetime"].ToString()!="")
                    {
                        model.Reprint_UpDatetime=DateTime.Parse(dt.Rows[n]["Reprint_UpDatetime"].ToString());
                    }
                    if(dt.Rows[n]["Reprint_Verify"].ToString()!="")
                    {
                        model.Reprint_Verify=int.Parse(dt.Rows[n]["Reprint_Verify"].ToString());
                    }
                    if(dt.Rows[n]["Reprint_Lock"].ToString()!="")
                    {
                        model.Reprint_Lock=int.Parse(dt.Rows[n]["Reprint_Lock"].ToString());
                    }
                    if(dt.Rows[n]["Reprint_State"].ToString()!="")
                    {
                        model.Reprint_State=int.Parse(dt.Rows[n]["Reprint_State"].ToString());
                    }
                    if(dt.Rows[n]["Reprint_Delete"].ToString()!="")
                    {
                        model.Reprint_Delete=int.Parse(dt.Rows[n]["Reprint_Delete"].ToString());
                    }
                    if(dt.Rows[n]["Reprint_Count"].ToString()!="")
                    {
                        model.Reprint_Count=int.Parse(dt.Rows[n]["Reprint_Count"].ToString());
                    }
                    if(dt.Rows[n]["Reprint_Order"].ToString()!="")
                    {
                        model.Reprint_Order=int.Parse(dt.Rows[n]["Reprint_Order"].ToString());
                    }
					model.Reprint_Remark=dt.Rows[n]["Reprint_Remark"].ToString();
					// A row reaches the list only after all its columns parse, so one bad value
					// aborts the call rather than skipping the row.
					modelList.Add(model);
				}
			}
			return modelList;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetAllList()
		{
			// Calls GetList with an empty filter string; the result is whatever the data-access
			// object returns for it.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
