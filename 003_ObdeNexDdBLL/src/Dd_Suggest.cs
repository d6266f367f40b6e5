/*
 * Exposes suggestion records held by a private data-access object, returning DataSets or lists of
 * Dd_Suggest models. Most public methods are single-line forwards to that object. GetModelByCache
 * looks the model up in a shared cache and loads and stores it on a miss. GetModelList calls the
 * one-argument GetList and passes the first table to DataTableToList, which builds one model per
 * row.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ObdeNex.Dd.Model;
namespace ObdeNex.Dd.BLL 
{
	/// <summary>
	/// 业务逻辑类Dd_Suggest 的摘要说明。
	/// </summary>
	public class Dd_Suggest
	{
		/// <summary>
		/// Created with the Dd_Suggest instance; all data access in this class goes through it.
		/// </summary>
		private readonly ObdeNex.Dd.DAL.Dd_Suggest dal=new ObdeNex.Dd.DAL.Dd_Suggest();
		public Dd_Suggest()
		{}
		#region  BasicMethod

		/// <summary>
		/// 自动获得ID
		/// </summary>
		public int GetMaxId()
		{
			return dal.GetMaxId();
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int Suggest_ID)
		{
			return dal.Exists(Suggest_ID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(ObdeNex.Dd.Model.Dd_Suggest model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(ObdeNex.Dd.Model.Dd_Suggest model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int Suggest_ID)
		{
			
			return dal.Delete(Suggest_ID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string Suggest_IDlist )
		{
			return dal.DeleteList(Suggest_IDlist );
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ObdeNex.Dd.Model.Dd_Suggest GetModel(int Suggest_ID)
		{
			
			return dal.GetModel(Suggest_ID);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public ObdeNex.Dd.Model.Dd_Suggest GetModelByCache(int Suggest_ID)
		{
			
			// The key joins the fixed prefix and the ID, so ID 3 becomes "Dd_SuggestModel-3".
			string CacheKey = "Dd_SuggestModel-" + Suggest_ID;
			object objModel = DotNet.FrameWork.Data.DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				try
				{
					// Executed on a cache miss only. Exceptions go on to the caller.
					objModel = dal.GetModel(Suggest_ID);
					// When the data layer finds nothing, the null is returned but not stored, so
					// the next call queries again.
					if (objModel != null)
					{
						int ModelCache = DotNet.FrameWork.Data.ConfigHelper.GetConfigInt("ModelCache");
						// The entry lives ModelCache minutes from the time it is stored, with no
						// sliding extension; at 15 it expires 15 minutes after the miss.
						DotNet.FrameWork.Data.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{ throw; }
			}
			return (ObdeNex.Dd.Model.Dd_Suggest)objModel;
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
		public List<ObdeNex.Dd.Model.Dd_Suggest> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Reads only Tables[0] and fails if the DataSet has no table.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 从DataTable中获取实体列表
		/// </summary>
		public List<ObdeNex.Dd.Model.Dd_Suggest> DataTableToList(DataTable dt)
		{
			List<ObdeNex.Dd.Model.Dd_Suggest> modelList = new List<ObdeNex.Dd.Model.Dd_Suggest>();
			int rowsCount = dt.Rows.Count;
			// Zero rows give an empty list rather than null.
			if (rowsCount > 0)
			{
				ObdeNex.Dd.Model.Dd_Suggest model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new ObdeNex.Dd.Model.Dd_Suggest();
					// A NULL column turns into "" through DBNull and is skipped, keeping the
					// default. Text that is not an integer makes int.Parse throw for the whole
					// table.
					if(dt.Rows[n]["Suggest_ID"].ToString()!="")
					{
						model.Suggest_ID=int.Parse(dt.Rows[n]["Suggest_ID"].ToString());
					}
					if(dt.Rows[n]["User_ID"].ToString()!="")
					{
						model.User_ID=int.Parse(dt.Rows[n]["User_ID"].ToString());
					}
					// Text columns take the value directly, with NULL mapped to "".
					model.Suggest_Content=dt.Rows[n]["Suggest_Content"].ToString();
					model.Suggest_Guid=dt.Rows[n]["Suggest_Guid"].ToString();
					if(dt.Rows[n]["Suggest_Datetime"].ToString()!="")
					{
						// The date is rebuilt from its string form with DateTime.Parse under the
						// current culture.
						model.Suggest_Datetime=DateTime.Parse(dt.Rows[n]["Suggest_Datetime"].ToString());
					}
					if(dt.Rows[n]["Suggest_UpDatetime"].ToString()!="")
					{
						model.Suggest_UpDatetime=DateTime.Parse(dt.Rows[n]["Suggest_UpDatetime"].ToString());
					}
					if(dt.Rows[n]["Suggest_Verify"].ToString()!="")
					{
						model.Suggest_Verify=int.Parse(dt.Rows[n]["Suggest_Verify"].ToString());
					}
					if(dt.Rows[n]["Suggest_Lock"].ToString()!="")
					{
						model.Suggest_Lock=int.Parse(dt.Rows[n]["Suggest_Lock"].ToString());
					}
					if(dt.Rows[n]["Suggest_State"].ToString()!="")
					{
						model.Suggest_State=int.Parse(dt.Rows[n]["Suggest_State"].ToString());
					}
					if(dt.Rows[n]["Suggest_Delete"].ToString()!="")
					{
						model.Suggest_Delete=int.Parse(dt.Rows[n]["Suggest_Delete"].ToString());
					}
					if(dt.Rows[n]["Suggest_Count"].ToString()!="")
					{
						model.Suggest_Count=int.Parse(dt.Rows[n]["Suggest_Count"].ToString());
					}
					if(dt.Rows[n]["Suggest_Order"].ToString()!="")
					{
						model.Suggest_Order=int.Parse(dt.Rows[n]["Suggest_Order"].ToString());
					}
					model.Suggest_Remark=dt.Rows[n]["Suggest_Remark"].ToString();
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
			// Passes an empty condition to GetList.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
