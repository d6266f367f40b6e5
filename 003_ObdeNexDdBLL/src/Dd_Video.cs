/*
 * Business-layer access to video records: all methods pass their calls to one
 * ObdeNex.Dd.DAL.Dd_Video object and return its answer unchanged. GetModelByCache looks in
 * DataCache first and stores found models loaded from dal.GetModel. DataTableToList turns rows
 * from dal.GetList into Dd_Video models, and GetModelList runs both in turn. Because Update and
 * Delete don't clear the cache, a cached video can be out of date until its entry expires.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ObdeNex.Dd.Model;
using ObdeNex.Dd.DAL;
namespace ObdeNex.Dd.BLL
{
	/// <summary>
	/// Dd_Video
	/// </summary>
	public class Dd_Video
	{
		/// <summary>
		/// Created with each Dd_Video object and never swapped, so all calls on that object share
		/// this DAL instance.
		/// </summary>
		private readonly ObdeNex.Dd.DAL.Dd_Video dal=new ObdeNex.Dd.DAL.Dd_Video();
		public Dd_Video()
		{}
		#region  BasicMethod

		public int  GetMaxId()
		{
			return dal.GetMaxId();
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int Video_ID)
		{
			return dal.Exists(Video_ID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(ObdeNex.Dd.Model.Dd_Video model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(ObdeNex.Dd.Model.Dd_Video model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int Video_ID)
		{
			
			return dal.Delete(Video_ID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string Video_IDlist )
		{
			return dal.DeleteList(Video_IDlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ObdeNex.Dd.Model.Dd_Video GetModel(int Video_ID)
		{
			
			return dal.GetModel(Video_ID);
		}

		/// <summary>
		/// 得到一个对象实体，缓存中获取
		/// </summary>
		public ObdeNex.Dd.Model.Dd_Video GetModelByCache(int Video_ID)
		{
			
			// Video ID 5 gives the key "Dd_VideoModel-5". The prefix keeps it from matching other
			// entity types with the same ID.
			string CacheKey = "Dd_VideoModel-" + Video_ID;
			object objModel = DotNet.FrameWork.Data.DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				// Any exception from the load or the cache write goes on to the caller; null
				// means a missing record.
				try
				{
					objModel = dal.GetModel(Video_ID);
					// A missing record isn't cached, so a repeated lookup of it goes to the DAL
					// each time.
					if (objModel != null)
					{
						// The DateTime passed is now plus these minutes, so 30 minutes stored at
						// 10:00 gives 10:30, with a zero TimeSpan alongside.
						int ModelCache = DotNet.FrameWork.Data.ConfigHelper.GetConfigInt("ModelCache");
						DotNet.FrameWork.Data.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{ throw; }
			}
			return (ObdeNex.Dd.Model.Dd_Video)objModel;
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
		public List<ObdeNex.Dd.Model.Dd_Video> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only the first table is converted, and a DataSet without tables throws here.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<ObdeNex.Dd.Model.Dd_Video> DataTableToList(DataTable dt)
		{
			List<ObdeNex.Dd.Model.Dd_Video> modelList = new List<ObdeNex.Dd.Model.Dd_Video>();
			int rowsCount = dt.Rows.Count;
			// No rows means an empty list is returned, not null.
			if (rowsCount > 0)
			{
				ObdeNex.Dd.Model.Dd_Video model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new ObdeNex.Dd.Model.Dd_Video();
					// Null columns print as "" and are skipped, keeping the model's default value,
					// while text that isn't an integer makes int.Parse throw.
					if(dt.Rows[n]["Video_ID"].ToString()!="")
					{
						model.Video_ID=int.Parse(dt.Rows[n]["Video_ID"].ToString());
					}
					if(dt.Rows[n]["User_ID"].ToString()!="")
					{
						model.User_ID=int.Parse(dt.Rows[n]["User_ID"].ToString());
					}
					model.Video_Address=dt.Rows[n]["Video_Address"].ToString();
					// The URL and text columns are copied as strings, so a null value becomes "".
					model.Video_Radiourl=dt.Rows[n]["Video_Radiourl"].ToString();
					model.Video_Imageurl=dt.Rows[n]["Video_Imageurl"].ToString();
					model.Video_Description=dt.Rows[n]["Video_Description"].ToString();
					model.Video_Tag=dt.Rows[n]["Video_Tag"].ToString();
					if(dt.Rows[n]["Video_OriginId"].ToString()!="")
					{
						model.Video_OriginId=int.Parse(dt.Rows[n]["Video_OriginId"].ToString());
					}
					if(dt.Rows[n]["Video_PublishMode"].ToString()!="")
					{
						model.Video_PublishMode=int.Parse(dt.Rows[n]["Video_PublishMode"].ToString());
					}
					if(dt.Rows[n]["Video_PutTop"].ToString()!="")
					{
						// "1" or "true" in any case sets true, as with a bit column printing
						// "True". Any other non-empty value, such as "0", sets false.
						if((dt.Rows[n]["Video_PutTop"].ToString()=="1")||(dt.Rows[n]["Video_PutTop"].ToString().ToLower()=="true"))
						{
						model.Video_PutTop=true;
						}
						else
						{
						model.Video_PutTop=false;
						}
					}
					if(dt.Rows[n]["Video_Fever"].ToString()!="")
					{
						model.Video_Fever=int.Parse(dt.Rows[n]["Video_Fever"].ToString());
					}
					model.Video_Guid=dt.Rows[n]["Video_Guid"].ToString();
					if(dt.Rows[n]["Video_Datetime"].ToString()!="")
					{
						// Parsed with the current culture's date formats.
						model.Video_Datetime=DateTime.Parse(dt.Rows[n]["Video_Datetime"].ToString());
					}
					if(dt.Rows[n]["Video_UpDatetime"].ToString()!="")
					{
						model.Video_UpDatetime=DateTime.Parse(dt.Rows[n]["Video_UpDatetime"].ToString());
					}
					if(dt.Rows[n]["Video_Verify"].ToString()!="")
					{
						model.Video_Verify=int.Parse(dt.Rows[n]["Video_Verify"].ToString());
					}
					if(dt.Rows[n]["Video_Lock"].ToString()!="")
					{
						model.Video_Lock=int.Parse(dt.Rows[n]["Video_Lock"].ToString());
					}
					if(dt.Rows[n]["Video_State"].ToString()!="")
					{
						model.Video_State=int.Parse(dt.Rows[n]["Video_State"].ToString());
					}
					if(dt.Rows[n]["Video_Delete"].ToString()!="")
					{
						model.Video_Delete=int.Parse(dt.Rows[n]["Video_Delete"].ToString());
					}
					if(dt.Rows[n]["Video_Count"].ToString()!="")
					{
						model.Video_Count=int.Parse(dt.Rows[n]["Video_Count"].ToString());
					}
					if(dt.Rows[n]["Video_Order"].ToString()!="")
					{
						model.Video_Order=int.Parse(dt.Rows[n]["Video_Order"].ToString());
					}
					model.Video_Remark=dt.Rows[n]["Video_Remark"].ToString();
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
			// Uses this class's GetList with an empty filter, so the rows returned are whatever
			// the DAL gives for no condition.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
