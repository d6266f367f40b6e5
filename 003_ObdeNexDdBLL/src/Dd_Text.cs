/*
 * Business-layer access to text records: each method passes its call to one ObdeNex.Dd.DAL.Dd_Text
 * object and returns its result unchanged. GetModelByCache fills DataCache on a miss with models
 * from dal.GetModel. DataTableToList maps the DataTable from dal.GetList onto Dd_Text models, and
 * GetModelList links the two. Nothing here removes cache entries, so after Update or Delete the
 * cached copy stays until it expires.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ObdeNex.Dd.Model;
using ObdeNex.Dd.DAL;
namespace ObdeNex.Dd.BLL
{
	/// <summary>
	/// Dd_Text
	/// </summary>
	public class Dd_Text
	{
		/// <summary>
		/// Built once per Dd_Text object, and all of its methods use this same DAL instance.
		/// </summary>
		private readonly ObdeNex.Dd.DAL.Dd_Text dal=new ObdeNex.Dd.DAL.Dd_Text();
		public Dd_Text()
		{}
		#region  BasicMethod

		public int  GetMaxId()
		{
			return dal.GetMaxId();
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int Text_ID)
		{
			return dal.Exists(Text_ID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(ObdeNex.Dd.Model.Dd_Text model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(ObdeNex.Dd.Model.Dd_Text model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int Text_ID)
		{
			
			return dal.Delete(Text_ID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string Text_IDlist )
		{
			return dal.DeleteList(Text_IDlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ObdeNex.Dd.Model.Dd_Text GetModel(int Text_ID)
		{
			
			return dal.GetModel(Text_ID);
		}

		/// <summary>
		/// 得到一个对象实体，缓存中获取
		/// </summary>
		public ObdeNex.Dd.Model.Dd_Text GetModelByCache(int Text_ID)
		{
			
			// ID 42 gives "Dd_TextModel-42". The type prefix separates it from picture, reply or
			// video entries with the same ID.
			string CacheKey = "Dd_TextModel-" + Text_ID;
			object objModel = DotNet.FrameWork.Data.DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				// Any exception from the load or the cache write goes on to the caller; null
				// means a missing record.
				try
				{
					objModel = dal.GetModel(Text_ID);
					// Only records that exist are cached, so a missing ID costs a DAL lookup each
					// time.
					if (objModel != null)
					{
						// Read from config on each miss, so a setting of 30 gives an entry dated
						// 30 minutes past the time it was stored.
						int ModelCache = DotNet.FrameWork.Data.ConfigHelper.GetConfigInt("ModelCache");
						DotNet.FrameWork.Data.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{ throw; }
			}
			return (ObdeNex.Dd.Model.Dd_Text)objModel;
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
		public List<ObdeNex.Dd.Model.Dd_Text> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only Tables[0] is used, and an empty DataSet makes this throw.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<ObdeNex.Dd.Model.Dd_Text> DataTableToList(DataTable dt)
		{
			List<ObdeNex.Dd.Model.Dd_Text> modelList = new List<ObdeNex.Dd.Model.Dd_Text>();
			int rowsCount = dt.Rows.Count;
			// A table with no rows returns an empty list, never null.
			if (rowsCount > 0)
			{
				ObdeNex.Dd.Model.Dd_Text model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new ObdeNex.Dd.Model.Dd_Text();
					// DBNull turns into "", so null columns are skipped and keep the model's
					// default. Non-numeric text makes int.Parse throw.
					if(dt.Rows[n]["Text_ID"].ToString()!="")
					{
						model.Text_ID=int.Parse(dt.Rows[n]["Text_ID"].ToString());
					}
					if(dt.Rows[n]["User_ID"].ToString()!="")
					{
						model.User_ID=int.Parse(dt.Rows[n]["User_ID"].ToString());
					}
					// String columns take DBNull as an empty string, not null.
					model.Text_Title=dt.Rows[n]["Text_Title"].ToString();
					model.Text_Content=dt.Rows[n]["Text_Content"].ToString();
					model.Text_Tag=dt.Rows[n]["Text_Tag"].ToString();
					if(dt.Rows[n]["Text_OriginId"].ToString()!="")
					{
						model.Text_OriginId=int.Parse(dt.Rows[n]["Text_OriginId"].ToString());
					}
					if(dt.Rows[n]["Text_PublishMode"].ToString()!="")
					{
						model.Text_PublishMode=int.Parse(dt.Rows[n]["Text_PublishMode"].ToString());
					}
					if(dt.Rows[n]["Text_PutTop"].ToString()!="")
					{
						// True for "1" or any casing of "true", such as a bit column that prints
						// "True". Every other non-empty value gives false, and a null column keeps
						// the default.
						if((dt.Rows[n]["Text_PutTop"].ToString()=="1")||(dt.Rows[n]["Text_PutTop"].ToString().ToLower()=="true"))
						{
						model.Text_PutTop=true;
						}
						else
						{
						model.Text_PutTop=false;
						}
					}
					if(dt.Rows[n]["Text_Fever"].ToString()!="")
					{
						model.Text_Fever=int.Parse(dt.Rows[n]["Text_Fever"].ToString());
					}
					model.Text_Guid=dt.Rows[n]["Text_Guid"].ToString();
					if(dt.Rows[n]["Text_Datetime"].ToString()!="")
					{
						// DateTime.Parse follows the current culture, so text in another format
						// throws.
						model.Text_Datetime=DateTime.Parse(dt.Rows[n]["Text_Datetime"].ToString());
					}
					if(dt.Rows[n]["Text_UpDatetime"].ToString()!="")
					{
						model.Text_UpDatetime=DateTime.Parse(dt.Rows[n]["Text_UpDatetime"].ToString());
					}
					if(dt.Rows[n]["Text_Verify"].ToString()!="")
					{
						model.Text_Verify=int.Parse(dt.Rows[n]["Text_Verify"].ToString());
					}
					if(dt.Rows[n]["Text_Lock"].ToString()!="")
					{
						model.Text_Lock=int.Parse(dt.Rows[n]["Text_Lock"].ToString());
					}
					if(dt.Rows[n]["Text_State"].ToString()!="")
					{
						model.Text_State=int.Parse(dt.Rows[n]["Text_State"].ToString());
					}
					if(dt.Rows[n]["Text_Delete"].ToString()!="")
					{
						model.Text_Delete=int.Parse(dt.Rows[n]["Text_Delete"].ToString());
					}
					if(dt.Rows[n]["Text_Count"].ToString()!="")
					{
						model.Text_Count=int.Parse(dt.Rows[n]["Text_Count"].ToString());
					}
					if(dt.Rows[n]["Text_Order"].ToString()!="")
					{
						model.Text_Order=int.Parse(dt.Rows[n]["Text_Order"].ToString());
					}
					model.Text_Remark=dt.Rows[n]["Text_Remark"].ToString();
					model.Text_Empty=dt.Rows[n]["Text_Empty"].ToString();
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
			// Passes an empty filter to this class's GetList, so the result is whatever the DAL
			// returns for no condition.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
