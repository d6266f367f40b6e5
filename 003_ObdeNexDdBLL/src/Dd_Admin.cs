/*
 * Gives callers admin records through a private data-access object, either as DataSets or as lists
 * of Dd_Admin model objects. Most public methods hand their arguments straight to that object and
 * return its result unchanged. GetModelByCache puts a read-through cache keyed by ID in front of
 * GetModel. GetModelList runs the one-argument GetList and maps the first table's rows with
 * DataTableToList. Apart from the data-access instance, the class holds no state.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ObdeNex.Dd.Model;
namespace ObdeNex.Dd.BLL
{
	/// <summary>
	/// 业务逻辑类Dd_Admin 的摘要说明。
	/// </summary>
	public class Dd_Admin
	{
		/// <summary>
		/// Created with each Dd_Admin instance and never replaced; every database call in this
		/// class goes through it.
		/// </summary>
		private readonly ObdeNex.Dd.DAL.Dd_Admin dal=new ObdeNex.Dd.DAL.Dd_Admin();
		public Dd_Admin()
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
		public bool Exists(int Admin_ID)
		{
			return dal.Exists(Admin_ID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(ObdeNex.Dd.Model.Dd_Admin model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(ObdeNex.Dd.Model.Dd_Admin model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int Admin_ID)
		{
			
			return dal.Delete(Admin_ID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string Admin_IDlist)
		{
			return dal.DeleteList(Admin_IDlist );
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ObdeNex.Dd.Model.Dd_Admin GetModel(int Admin_ID)
		{
			
			return dal.GetModel(Admin_ID);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public ObdeNex.Dd.Model.Dd_Admin GetModelByCache(int Admin_ID)
		{
			
			// The key is a fixed prefix plus the ID, so ID 42 becomes "Dd_AdminModel-42".
			string CacheKey = "Dd_AdminModel-" + Admin_ID;
			object objModel = DotNet.FrameWork.Data.DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				try
				{
					// Runs only when the key is absent. Any exception goes on to the caller.
					objModel = dal.GetModel(Admin_ID);
					// A null result is not stored, so an ID with no record goes to the data layer
					// again on every call.
					if (objModel != null)
					{
						int ModelCache = DotNet.FrameWork.Data.ConfigHelper.GetConfigInt("ModelCache");
						// The expiry is absolute because the sliding span is zero: with ModelCache
						// set to 30, an entry cached at 10:00 expires at 10:30 however often it is
						// read.
						DotNet.FrameWork.Data.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{ throw; }
			}
			return (ObdeNex.Dd.Model.Dd_Admin)objModel;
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
		public List<ObdeNex.Dd.Model.Dd_Admin> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only the first table is mapped; a DataSet with no tables makes this index throw.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 从DataTable中获取实体列表
		/// </summary>
		public List<ObdeNex.Dd.Model.Dd_Admin> DataTableToList(DataTable dt)
		{
			List<ObdeNex.Dd.Model.Dd_Admin> modelList = new List<ObdeNex.Dd.Model.Dd_Admin>();
			int rowsCount = dt.Rows.Count;
			// An empty table gives an empty list, not null.
			if (rowsCount > 0)
			{
				ObdeNex.Dd.Model.Dd_Admin model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new ObdeNex.Dd.Model.Dd_Admin();
					// A NULL column reads as DBNull, whose ToString is empty, so the property
					// keeps its default; any other text must parse as an int or the whole call
					// throws.
					if(dt.Rows[n]["Admin_ID"].ToString()!="")
					{
						model.Admin_ID=int.Parse(dt.Rows[n]["Admin_ID"].ToString());
					}
					// Text columns are copied without a check, so NULL becomes an empty string
					// rather than null.
					model.Admin_Name=dt.Rows[n]["Admin_Name"].ToString();
					model.Admin_Pwd=dt.Rows[n]["Admin_Pwd"].ToString();
					model.Admin_Guid=dt.Rows[n]["Admin_Guid"].ToString();
					if(dt.Rows[n]["Admin_Datetime"].ToString()!="")
					{
						model.Admin_Datetime=DateTime.Parse(dt.Rows[n]["Admin_Datetime"].ToString());
					}
					if(dt.Rows[n]["Admin_UpDatetime"].ToString()!="")
					{
						model.Admin_UpDatetime=DateTime.Parse(dt.Rows[n]["Admin_UpDatetime"].ToString());
					}
					if(dt.Rows[n]["Admin_Verify"].ToString()!="")
					{
						model.Admin_Verify=int.Parse(dt.Rows[n]["Admin_Verify"].ToString());
					}
					if(dt.Rows[n]["Admin_Lock"].ToString()!="")
					{
						model.Admin_Lock=int.Parse(dt.Rows[n]["Admin_Lock"].ToString());
					}
					if(dt.Rows[n]["Admin_State"].ToString()!="")
					{
						model.Admin_State=int.Parse(dt.Rows[n]["Admin_State"].ToString());
					}
					if(dt.Rows[n]["Admin_Delete"].ToString()!="")
					{
						model.Admin_Delete=int.Parse(dt.Rows[n]["Admin_Delete"].ToString());
					}
					if(dt.Rows[n]["Admin_Count"].ToString()!="")
					{
						model.Admin_Count=int.Parse(dt.Rows[n]["Admin_Count"].ToString());
					}
					if(dt.Rows[n]["Admin_Order"].ToString()!="")
					{
						model.Admin_Order=int.Parse(dt.Rows[n]["Admin_Order"].ToString());
					}
					model.Admin_Remark=dt.Rows[n]["Admin_Remark"].ToString();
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
			// Passes an empty condition string to GetList and leaves its meaning to the data
			// layer.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
