/*
 * Serves link records from a private data-access object as DataSets or as typed Dd_Link lists.
 * Most methods forward their arguments and return the data layer's result as is. GetModelByCache
 * adds a timed cache in front of GetModel. DataTableToList converts rows field by field, parsing
 * numeric and date columns and mapping the Link_PutTop flag to a bool. GetModelList joins that
 * conversion to the one-argument GetList.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ObdeNex.Dd.Model;
namespace ObdeNex.Dd.BLL
{
	/// <summary>
	/// 业务逻辑类Dd_Link 的摘要说明。
	/// </summary>
	public class Dd_Link
	{
		/// <summary>
		/// One data-access instance per Dd_Link object, set once at construction.
		/// </summary>
		private readonly ObdeNex.Dd.DAL.Dd_Link dal=new ObdeNex.Dd.DAL.Dd_Link();
		public Dd_Link()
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
		public bool Exists(int Link_ID)
		{
			return dal.Exists(Link_ID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(ObdeNex.Dd.Model.Dd_Link model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(ObdeNex.Dd.Model.Dd_Link model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int Link_ID)
		{
			
			return dal.Delete(Link_ID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string Link_IDlist)
		{
			return dal.DeleteList(Link_IDlist );
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ObdeNex.Dd.Model.Dd_Link GetModel(int Link_ID)
		{
			
			return dal.GetModel(Link_ID);
		}

		/// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public ObdeNex.Dd.Model.Dd_Link GetModelByCache(int Link_ID)
		{
			
			// Keys take the form "Dd_LinkModel-" plus the ID, for example "Dd_LinkModel-12" for ID
			// 12.
			string CacheKey = "Dd_LinkModel-" + Link_ID;
			object objModel = DotNet.FrameWork.Data.DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				try
				{
					// Only hit when nothing is cached. Exceptions go on to the caller.
					objModel = dal.GetModel(Link_ID);
					// Only non-null models are stored. A lookup for a missing link returns null
					// and is retried against the data layer on the next call.
					if (objModel != null)
					{
						int ModelCache = DotNet.FrameWork.Data.ConfigHelper.GetConfigInt("ModelCache");
						// The lifetime is ModelCache minutes from the moment of the miss.
						// TimeSpan.Zero means reads do not extend it, so with ModelCache at 20 the
						// entry is dropped 20 minutes after loading.
						DotNet.FrameWork.Data.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{ throw; }
			}
			return (ObdeNex.Dd.Model.Dd_Link)objModel;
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
		public List<ObdeNex.Dd.Model.Dd_Link> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Converts only the first table of the returned DataSet.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 从DataTable中获取实体列表
		/// </summary>
		public List<ObdeNex.Dd.Model.Dd_Link> DataTableToList(DataTable dt)
		{
			List<ObdeNex.Dd.Model.Dd_Link> modelList = new List<ObdeNex.Dd.Model.Dd_Link>();
			int rowsCount = dt.Rows.Count;
			// An empty table skips the loop and returns an empty list.
			if (rowsCount > 0)
			{
				ObdeNex.Dd.Model.Dd_Link model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new ObdeNex.Dd.Model.Dd_Link();
					// DBNull prints as an empty string, so a NULL column leaves the property at
					// its default. Any other text has to parse as an int, or the exception ends
					// the whole conversion.
					if(dt.Rows[n]["Link_ID"].ToString()!="")
					{
						model.Link_ID=int.Parse(dt.Rows[n]["Link_ID"].ToString());
					}
					if(dt.Rows[n]["User_ID"].ToString()!="")
					{
						model.User_ID=int.Parse(dt.Rows[n]["User_ID"].ToString());
					}
					// Text columns are assigned directly; NULL becomes "".
					model.Link_Title=dt.Rows[n]["Link_Title"].ToString();
					model.Link_Address=dt.Rows[n]["Link_Address"].ToString();
					model.Link_Description=dt.Rows[n]["Link_Description"].ToString();
					model.Link_Tag=dt.Rows[n]["Link_Tag"].ToString();
					if(dt.Rows[n]["Link_OriginId"].ToString()!="")
					{
						model.Link_OriginId=int.Parse(dt.Rows[n]["Link_OriginId"].ToString());
					}
					if(dt.Rows[n]["Link_PublishMode"].ToString()!="")
					{
						model.Link_PublishMode=int.Parse(dt.Rows[n]["Link_PublishMode"].ToString());
					}
					if(dt.Rows[n]["Link_PutTop"].ToString()!="")
					{
						// "1", or "true" in any letter case, gives true. Any other non-empty text,
						// such as "0" or "yes", gives false. An empty value never reaches this
						// test and leaves the default.
						if((dt.Rows[n]["Link_PutTop"].ToString()=="1")||(dt.Rows[n]["Link_PutTop"].ToString().ToLower()=="true"))
						{
						model.Link_PutTop=true;
						}
						else
						{
							model.Link_PutTop=false;
						}
					}
					if(dt.Rows[n]["Link_Fever"].ToString()!="")
					{
						model.Link_Fever=int.Parse(dt.Rows[n]["Link_Fever"].ToString());
					}
					model.Link_Guid=dt.Rows[n]["Link_Guid"].ToString();
					if(dt.Rows[n]["Link_Datetime"].ToString()!="")
					{
						// The column's text is parsed back with DateTime.Parse, so it has to be in
						// a format the current culture accepts.
						model.Link_Datetime=DateTime.Parse(dt.Rows[n]["Link_Datetime"].ToString());
					}
					if(dt.Rows[n]["Link_UpDatetime"].ToString()!="")
					{
						model.Link_UpDatetime=DateTime.Parse(dt.Rows[n]["Link_UpDatetime"].ToString());
					}
					if(dt.Rows[n]["Link_Verify"].ToString()!="")
					{
						model.Link_Verify=int.Parse(dt.Rows[n]["Link_Verify"].ToString());
					}
					if(dt.Rows[n]["Link_Lock"].ToString()!="")
					{
						model.Link_Lock=int.Parse(dt.Rows[n]["Link_Lock"].ToString());
					}
					if(dt.Rows[n]["Link_State"].ToString()!="")
					{
						model.Link_State=int.Parse(dt.Rows[n]["Link_State"].ToString());
					}
					if(dt.Rows[n]["Link_Delete"].ToString()!="")
					{
						model.Link_Delete=int.Parse(dt.Rows[n]["Link_Delete"].ToString());
					}
					if(dt.Rows[n]["Link_Count"].ToString()!="")
					{
						model.Link_Count=int.Parse(dt.Rows[n]["Link_Count"].ToString());
					}
					if(dt.Rows[n]["Link_Order"].ToString()!="")
					{
						model.Link_Order=int.Parse(dt.Rows[n]["Link_Order"].ToString());
					}
					model.Link_Remark=dt.Rows[n]["Link_Remark"].ToString();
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
			// Sends an empty condition string to GetList.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
