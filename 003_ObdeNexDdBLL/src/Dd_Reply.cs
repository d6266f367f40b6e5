/*
 * Business-layer access to reply records: each method passes its call to one
 * ObdeNex.Dd.DAL.Dd_Reply object in dal and returns its result as is. GetModelByCache puts a
 * DataCache lookup in front of dal.GetModel. GetModelList uses DataTableToList to turn the rows of
 * dal.GetList into Dd_Reply models. Update and Delete leave cached entries in place, so reads
 * through the cache can return an older model until it expires.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ObdeNex.Dd.Model;
using ObdeNex.Dd.DAL;
namespace ObdeNex.Dd.BLL
{
	/// <summary>
	/// Dd_Reply
	/// </summary>
	public class Dd_Reply
	{
		/// <summary>
		/// Created along with each Dd_Reply object and never reassigned, so every method works
		/// through this one DAL object.
		/// </summary>
		private readonly ObdeNex.Dd.DAL.Dd_Reply dal=new ObdeNex.Dd.DAL.Dd_Reply();
		public Dd_Reply()
		{}
		#region  BasicMethod

		public int  GetMaxId()
		{
			return dal.GetMaxId();
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int Reply_ID)
		{
			return dal.Exists(Reply_ID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(ObdeNex.Dd.Model.Dd_Reply model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(ObdeNex.Dd.Model.Dd_Reply model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int Reply_ID)
		{
			
			return dal.Delete(Reply_ID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string Reply_IDlist )
		{
			return dal.DeleteList(Reply_IDlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ObdeNex.Dd.Model.Dd_Reply GetModel(int Reply_ID)
		{
			
			return dal.GetModel(Reply_ID);
		}

		/// <summary>
		/// 得到一个对象实体，缓存中获取
		/// </summary>
		public ObdeNex.Dd.Model.Dd_Reply GetModelByCache(int Reply_ID)
		{
			
			// Reply ID 7 gives the key "Dd_ReplyModel-7". The prefix keeps it apart from other
			// entity types that have the same ID.
			string CacheKey = "Dd_ReplyModel-" + Reply_ID;
			object objModel = DotNet.FrameWork.Data.DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				// Any exception from the load or the cache write goes on to the caller; null
				// means a missing record.
				try
				{
					objModel = dal.GetModel(Reply_ID);
					// A null result isn't stored, so missing IDs reach the DAL every time.
					if (objModel != null)
					{
						// The entry's DateTime is the current time plus the configured number of
						// minutes, passed with a zero TimeSpan.
						int ModelCache = DotNet.FrameWork.Data.ConfigHelper.GetConfigInt("ModelCache");
						DotNet.FrameWork.Data.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{ throw; }
			}
			return (ObdeNex.Dd.Model.Dd_Reply)objModel;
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
		public List<ObdeNex.Dd.Model.Dd_Reply> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Reads the first table only, and it fails if the DataSet has none.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<ObdeNex.Dd.Model.Dd_Reply> DataTableToList(DataTable dt)
		{
			List<ObdeNex.Dd.Model.Dd_Reply> modelList = new List<ObdeNex.Dd.Model.Dd_Reply>();
			// With no rows, the list comes back empty, not null.
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				ObdeNex.Dd.Model.Dd_Reply model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new ObdeNex.Dd.Model.Dd_Reply();
					// A null column prints as "" and is skipped, keeping the model default, while
					// any text that isn't an integer makes int.Parse throw.
					if(dt.Rows[n]["Reply_ID"].ToString()!="")
					{
						model.Reply_ID=int.Parse(dt.Rows[n]["Reply_ID"].ToString());
					}
					if(dt.Rows[n]["Reply_UserID"].ToString()!="")
					{
						model.Reply_UserID=int.Parse(dt.Rows[n]["Reply_UserID"].ToString());
					}
					model.Reply_Content=dt.Rows[n]["Reply_Content"].ToString();
					// Reply_ArticleID is kept as text, not parsed, so a null value becomes an
					// empty string.
					model.Reply_ArticleID=dt.Rows[n]["Reply_ArticleID"].ToString();
					if(dt.Rows[n]["Reply_Type"].ToString()!="")
					{
						model.Reply_Type=int.Parse(dt.Rows[n]["Reply_Type"].ToString());
					}
					model.Reply_Guid=dt.Rows[n]["Reply_Guid"].ToString();
					if(dt.Rows[n]["Reply_Datetime"].ToString()!="")
					{
						// Parsed with the current culture, so the stored text must match its date
						// format.
						model.Reply_Datetime=DateTime.Parse(dt.Rows[n]["Reply_Datetime"].ToString());
					}
					if(dt.Rows[n]["Reply_UpDatetime"].ToString()!="")
					{
						model.Reply_UpDatetime=DateTime.Parse(dt.Rows[n]["Reply_UpDatetime"].ToString());
					}
					if(dt.Rows[n]["Reply_Verify"].ToString()!="")
					{
						model.Reply_Verify=int.Parse(dt.Rows[n]["Reply_Verify"].ToString());
					}
					if(dt.Rows[n]["Reply_Lock"].ToString()!="")
					{
						model.Reply_Lock=int.Parse(dt.Rows[n]["Reply_Lock"].ToString());
					}
					if(dt.Rows[n]["Reply_State"].ToString()!="")
					{
						model.Reply_State=int.Parse(dt.Rows[n]["Reply_State"].ToString());
					}
					if(dt.Rows[n]["Reply_Delete"].ToString()!="")
					{
						model.Reply_Delete=int.Parse(dt.Rows[n]["Reply_Delete"].ToString());
					}
					if(dt.Rows[n]["Reply_Count"].ToString()!="")
					{
						model.Reply_Count=int.Parse(dt.Rows[n]["Reply_Count"].ToString());
					}
					if(dt.Rows[n]["Reply_Order"].ToString()!="")
					{
						model.Reply_Order=int.Parse(dt.Rows[n]["Reply_Order"].ToString());
					}
					model.Reply_Remark=dt.Rows[n]["Reply_Remark"].ToString();
					modelList.Add(model);
				}
			}
			return modelList;
		}

		/// <summary>
		/// 获得所有数据列表
		/// </summary>
		public DataSet GetAllList()
		{
			// Sends an empty filter through this class's GetList, so the rows are whatever the DAL
			// returns for no condition.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
