/*
 * Forwards create, read, update, delete and list calls for one record type to a private
 * data-access object, and adds two pieces of work of its own. GetModelByCache looks a single model
 * up in a shared cache under a key built from the ID. On a miss it reads the model through the
 * data-access object and stores it for a configured number of minutes. GetModelList and
 * DataTableToList turn the first table of a list query into typed models, leaving a model's
 * default wherever a numeric or date column is empty.
 */
using System;
using System.Data;
using System.Collections.Generic;
using DotNet.FrameWork.Data;
using ObdeNex.Dd.Model;
namespace ObdeNex.Dd.BLL
{
	/// <summary>
	/// 业务逻辑类Dd_Like 的摘要说明。
	/// </summary>
	public class Dd_Like
	{
		/// <summary>
		/// Created once per instance and never replaced, so every method of one instance goes
		/// through the same data-access object.
		/// </summary>
		private readonly ObdeNex.Dd.DAL.Dd_Like dal=new ObdeNex.Dd.DAL.Dd_Like();
		public Dd_Like()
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
		public bool Exists(int Like_ID)
		{
			return dal.Exists(Like_ID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(ObdeNex.Dd.Model.Dd_Like model)
		{
			return dal.Add(model);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(ObdeNex.Dd.Model.Dd_Like model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int Like_ID)
		{
			
			return dal.Delete(Like_ID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string Like_IDlist )
		{
			return dal.DeleteList(Like_IDlist );
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ObdeNex.Dd.Model.Dd_Like GetModel(int Like_ID)
		{
			return dal.GetModel(Like_ID);
		}

		/// <summary>
		/// 从缓存中得到一个对象实体
		/// </summary>
		public ObdeNex.Dd.Model.Dd_Like GetModelByCache(int Like_ID)
		{
			
			// The key joins a fixed prefix with the ID, so ID 42 gives "Dd_LikeModel-42"; each
			// record type in this layer uses its own prefix, so their entries cannot collide.
			string CacheKey = "Dd_LikeModel-" + Like_ID;
			object objModel = DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				try
				{
					objModel = dal.GetModel(Like_ID);
					// Only a found record is stored. A missing ID is not cached, so every lookup
					// of it goes back to the data-access object.
					if (objModel != null)
					{
						int ModelCache = ConfigHelper.GetConfigInt("ModelCache");
						// The entry gets an absolute expiry of now plus ModelCache minutes (30
						// gives half an hour), and TimeSpan.Zero sets no sliding window; Update
						// and Delete do not touch this key, so a cached model can differ from the
						// stored record until then.
						DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{ throw; }
			}
			// Any exception from the read or the cache store goes on to the caller, so null means
			// only that the record does not exist.
			return (ObdeNex.Dd.Model.Dd_Like)objModel;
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
		public List<ObdeNex.Dd.Model.Dd_Like> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only the first table of the returned set is converted; a set with no tables makes
			// this indexer throw.
			return DataTableToList(ds.Tables[0]);
		}
        /// <summary>
        /// 将DataTable转换为List<Model>
        /// </summary>
        /// <param name="dt">DataTable</param>
        public List<ObdeNex.Dd.Model.Dd_Like> DataTableToList(DataTable dt)
        {
            List<ObdeNex.Dd.Model.Dd_Like> modelList = new List<ObdeNex.Dd.Model.Dd_Like>();
            int rowsCount = dt.Rows.Count;
            // An empty table yields an empty list, not null.
            if (rowsCount > 0)
            {
                ObdeNex.Dd.Model.Dd_Like model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new ObdeNex.Dd.Model.Dd_Like();
                    // DBNull converts to an empty string, so this test skips null columns and the
                    // property keeps its default; any other text must parse as an integer, or
                    // int.Parse throws and the whole conversion fails.
                    if(dt.Rows[n]["Like_ID"].ToString()!="")
                    {
                        model.Like_ID=int.Parse(dt.Rows[n]["Like_ID"].ToString());
                    }
                    if(dt.Rows[n]["Like_TypeID"].ToString()!="")
                    {
                        model.Like_TypeID=int.Parse(dt.Rows[n]["Like_TypeID"].ToString());
                    }
                    if(dt.Rows[n]["Like_ArticleID"].ToString()!="")
                    {
                        model.Like_ArticleID=int.Parse(dt.Rows[n]["Like_ArticleID"].ToString());
                    }
                    if(dt.Rows[n]["Like_UserID"].ToString()!="")
                    {
                        model.Like_UserID=int.Parse(dt.Rows[n]["Like_UserID"].ToString());
                    }
					// Text columns skip the empty test, so a null Guid arrives as an empty string.
					model.Like_Guid=dt.Rows[n]["Like_Guid"].ToString();
                    if(dt.Rows[n]["Like_Datetime"].ToString()!="")
                    {
                        // DateTime.Parse uses the current culture, so the text the column's
                        // ToString produces must parse back under that same culture.
                        model.Like_Datetime=DateTime.Parse(dt.Rows[n]["Like_Datetime"].ToString());
                    }
                    if(dt.Rows[n]["Like_UpDatetime"].ToString()!="")
                    {
                        model.Like_UpDatetime=DateTime.Parse(dt.Rows[n]["Like_UpDatetime"].ToString());
                    }
                    if(dt.Rows[n]["Like_Verify"].ToString()!="")
                    {
                        model.Like_Verify=int.Parse(dt.Rows[n]["Like_Verify"].ToString());
                    }
                    if(dt.Rows[n]["Like_Lock"].ToString()!="")
                    {
                        model.Like_Lock=int.Parse(dt.Rows[n]["Like_Lock"].ToString());
                    }
                    if(dt.Rows[n]["Like_State"].ToString()!="")
                    {
                        model.Like_State=int.Parse(dt.Rows[n]["Like_State"].ToString());
                    }
                    if(dt.Rows[n]["Like_Delete"].ToString()!="")
                    {
                        model.Like_Delete=int.Parse(dt.Rows[n]["Like_Delete"].ToString());
                    }
                    if(dt.Rows[n]["Like_Count"].ToString()!="")
                    {
                        model.Like_Count=int.Parse(dt.Rows[n]["Like_Count"].ToString());
                    }
                    if(dt.Rows[n]["Like_Order"].ToString()!="")
                    {
                        model.Like_Order=int.Parse(dt.Rows[n]["Like_Order"].ToString());
                    }
					model.Like_Remark=dt.Rows[n]["Like_Remark"].ToString();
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
			// Passes an empty filter string to GetList; the rows returned are whatever the
			// data-access object gives for that filter.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
