/*
 * Handles user records through a private data-access object, returning DataSets or lists of
 * Dd_User models. Most public methods forward to that object unchanged. GetModelByCache serves a
 * model from a shared cache and fills the cache from GetModel on a miss. GetModelList runs the
 * one-argument GetList and sends the first table through DataTableToList. Many user columns,
 * including the list-like ones, are kept as plain text rather than parsed.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ObdeNex.Dd.Model;
namespace ObdeNex.Dd.BLL
{
	/// <summary>
	/// 业务逻辑类Dd_User 的摘要说明。
	/// </summary>
	public class Dd_User
	{
		/// <summary>
		/// Set once when Dd_User is constructed; every data access in this class goes through it.
		/// </summary>
		private readonly ObdeNex.Dd.DAL.Dd_User dal=new ObdeNex.Dd.DAL.Dd_User();
		public Dd_User()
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
		public bool Exists(int User_ID)
		{
			return dal.Exists(User_ID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(ObdeNex.Dd.Model.Dd_User model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(ObdeNex.Dd.Model.Dd_User model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int User_ID)
		{
			
			return dal.Delete(User_ID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string User_IDlist)
		{
			return dal.DeleteList(User_IDlist );
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ObdeNex.Dd.Model.Dd_User GetModel(int User_ID)
		{
			
			return dal.GetModel(User_ID);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public ObdeNex.Dd.Model.Dd_User GetModelByCache(int User_ID)
		{
			
			// For ID 100 the key is "Dd_UserModel-100". The entity prefix keeps user entries apart
			// from the other cached types.
			string CacheKey = "Dd_UserModel-" + User_ID;
			object objModel = DotNet.FrameWork.Data.DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				try
				{
					// Only reached on a cache miss. If this call throws, the error goes on to
					// the caller.
					objModel = dal.GetModel(User_ID);
					// A null model is not cached, so an unknown user ID reaches the data layer on
					// every call.
					if (objModel != null)
					{
						int ModelCache = DotNet.FrameWork.Data.ConfigHelper.GetConfigInt("ModelCache");
						// ModelCache gives the lifetime in minutes, counted from the miss. Because
						// the sliding span is zero, an entry loaded at 09:00 with ModelCache 60
						// expires at 10:00 no matter how often it is read.
						DotNet.FrameWork.Data.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{ throw; }
			}
			return (ObdeNex.Dd.Model.Dd_User)objModel;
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
		public List<ObdeNex.Dd.Model.Dd_User> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only the first table of the DataSet is turned into models.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 从DataTable中获取实体列表
		/// </summary>
		public List<ObdeNex.Dd.Model.Dd_User> DataTableToList(DataTable dt)
		{
			List<ObdeNex.Dd.Model.Dd_User> modelList = new List<ObdeNex.Dd.Model.Dd_User>();
			int rowsCount = dt.Rows.Count;
			// An empty table returns an empty list.
			if (rowsCount > 0)
			{
				ObdeNex.Dd.Model.Dd_User model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new ObdeNex.Dd.Model.Dd_User();
					// A NULL ID reads as an empty string and is skipped, leaving the default. Any
					// other value must be an integer, or the exception stops the whole conversion.
					if(dt.Rows[n]["User_ID"].ToString()!="")
					{
						model.User_ID=int.Parse(dt.Rows[n]["User_ID"].ToString());
					}
					// These text columns are copied as they are, with NULL mapped to "". Values
					// such as User_Attetion or User_BlackList are not split or checked here.
					model.User_BlogName=dt.Rows[n]["User_BlogName"].ToString();
					model.User_Email=dt.Rows[n]["User_Email"].ToString();
					model.User_OriginPsw=dt.Rows[n]["User_OriginPsw"].ToString();
					model.User_Passwd=dt.Rows[n]["User_Passwd"].ToString();
					model.User_Attetion=dt.Rows[n]["User_Attetion"].ToString();
					if(dt.Rows[n]["User_ActivCondition"].ToString()!="")
					{
						model.User_ActivCondition=int.Parse(dt.Rows[n]["User_ActivCondition"].ToString());
					}
					model.User_HeadPhoto=dt.Rows[n]["User_HeadPhoto"].ToString();
					model.User_BlackList=dt.Rows[n]["User_BlackList"].ToString();
					model.User_LikeArticle=dt.Rows[n]["User_LikeArticle"].ToString();
					model.User_Guid=dt.Rows[n]["User_Guid"].ToString();
					if(dt.Rows[n]["User_Datetime"].ToString()!="")
					{
						// The date travels through its string form and is parsed back in the
						// current culture.
						model.User_Datetime=DateTime.Parse(dt.Rows[n]["User_Datetime"].ToString());
					}
					if(dt.Rows[n]["User_UpDatetime"].ToString()!="")
					{
						model.User_UpDatetime=DateTime.Parse(dt.Rows[n]["User_UpDatetime"].ToString());
					}
					if(dt.Rows[n]["User_Verify"].ToString()!="")
					{
						model.User_Verify=int.Parse(dt.Rows[n]["User_Verify"].ToString());
					}
					if(dt.Rows[n]["User_Lock"].ToString()!="")
					{
						model.User_Lock=int.Parse(dt.Rows[n]["User_Lock"].ToString());
					}
					if(dt.Rows[n]["User_State"].ToString()!="")
					{
						model.User_State=int.Parse(dt.Rows[n]["User_State"].ToString());
					}
					if(dt.Rows[n]["User_Delete"].ToString()!="")
					{
						model.User_Delete=int.Parse(dt.Rows[n]["User_Delete"].ToString());
					}
					if(dt.Rows[n]["User_Count"].ToString()!="")
					{
						model.User_Count=int.Parse(dt.Rows[n]["User_Count"].ToString());
					}
					if(dt.Rows[n]["User_Order"].ToString()!="")
					{
						model.User_Order=int.Parse(dt.Rows[n]["User_Order"].ToString());
					}
					model.User_Remark=dt.Rows[n]["User_Remark"].ToString();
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
			// Calls GetList with an empty condition string.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
