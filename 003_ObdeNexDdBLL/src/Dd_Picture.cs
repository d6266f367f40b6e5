/*
 * Business-layer access to picture records: every call is passed to the one
 * ObdeNex.Dd.DAL.Dd_Picture object held in dal, and its result is returned unchanged. Only two
 * methods add logic. GetModelByCache checks DataCache before it loads a model through
 * dal.GetModel. DataTableToList turns the DataTable from dal.GetList into typed models, and
 * GetModelList chains the two. Update and Delete never touch the cache, so a cached model can
 * outlive a change until its entry expires.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ObdeNex.Dd.Model;
using ObdeNex.Dd.DAL;
namespace ObdeNex.Dd.BLL
{
	/// <summary>
	/// Dd_Picture
	/// </summary>
	public class Dd_Picture
	{
		/// <summary>
		/// Built with each Dd_Picture object and never replaced, so each BLL instance works through
		/// its own DAL object.
		/// </summary>
		private readonly ObdeNex.Dd.DAL.Dd_Picture dal=new ObdeNex.Dd.DAL.Dd_Picture();
		public Dd_Picture()
		{}
		#region  BasicMethod

		public int  GetMaxId()
		{
			return dal.GetMaxId();
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int Picture_ID)
		{
			return dal.Exists(Picture_ID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(ObdeNex.Dd.Model.Dd_Picture model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(ObdeNex.Dd.Model.Dd_Picture model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int Picture_ID)
		{
			
			return dal.Delete(Picture_ID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string Picture_IDlist )
		{
			return dal.DeleteList(Picture_IDlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ObdeNex.Dd.Model.Dd_Picture GetModel(int Picture_ID)
		{
			
			return dal.GetModel(Picture_ID);
		}

		/// <summary>
		/// 得到一个对象实体，缓存中获取
		/// </summary>
		public ObdeNex.Dd.Model.Dd_Picture GetModelByCache(int Picture_ID)
		{
			
			// The key is a type prefix plus the ID, so ID 42 gives "Dd_PictureModel-42". The other
			// entity classes use other prefixes, so equal IDs of different types get different
			// keys.
			string CacheKey = "Dd_PictureModel-" + Picture_ID;
			object objModel = DotNet.FrameWork.Data.DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				// Any exception from the load or the cache write goes on to the caller; null
				// means a missing record.
				try
				{
					objModel = dal.GetModel(Picture_ID);
					// Only found records are stored, so asking for a missing ID reaches the DAL
					// again on every call.
					if (objModel != null)
					{
						// The entry's DateTime is now plus ModelCache minutes, so a setting of 30
						// written at 10:00 gives 10:30.
						int ModelCache = DotNet.FrameWork.Data.ConfigHelper.GetConfigInt("ModelCache");
						DotNet.FrameWork.Data.DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{ throw; }
			}
			return (ObdeNex.Dd.Model.Dd_Picture)objModel;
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
		public List<ObdeNex.Dd.Model.Dd_Picture> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only the first table is read, and a DataSet with no tables makes this indexer throw.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<ObdeNex.Dd.Model.Dd_Picture> DataTableToList(DataTable dt)
		{
			List<ObdeNex.Dd.Model.Dd_Picture> modelList = new List<ObdeNex.Dd.Model.Dd_Picture>();
			// An empty table gives an empty list, never null.
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				ObdeNex.Dd.Model.Dd_Picture model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new ObdeNex.Dd.Model.Dd_Picture();
					// DBNull prints as an empty string, so a null column is skipped and the model
					// keeps its default. Any non-empty text that isn't an integer makes int.Parse
					// throw.
					if(dt.Rows[n]["Picture_ID"].ToString()!="")
					{
						model.Picture_ID=int.Parse(dt.Rows[n]["Picture_ID"].ToString());
					}
					if(dt.Rows[n]["User_ID"].ToString()!="")
					{
						model.User_ID=int.Parse(dt.Rows[n]["User_ID"].ToString());
					}
					// Text columns are copied without a check, so DBNull becomes an empty string
					// here, not null.
					model.Picture_Address=dt.Rows[n]["Picture_Address"].ToString();
					model.Picture_Discription=dt.Rows[n]["Picture_Discription"].ToString();
					model.Picture_Tag=dt.Rows[n]["Picture_Tag"].ToString();
					if(dt.Rows[n]["Picture_OriginId"].ToString()!="")
					{
						model.Picture_OriginId=int.Parse(dt.Rows[n]["Picture_OriginId"].ToString());
					}
					if(dt.Rows[n]["Picture_PublishMode"].ToString()!="")
					{
						model.Picture_PublishMode=int.Parse(dt.Rows[n]["Picture_PublishMode"].ToString());
					}
					if(dt.Rows[n]["Picture_PutTop"].ToString()!="")
					{
						// "1" or "true" in any case gives true, as does a bit column printing
						// "True". Any other non-empty text, such as "0" or "False", gives false.
						if((dt.Rows[n]["Picture_PutTop"].ToString()=="1")||(dt.Rows[n]["Picture_PutTop"].ToString().ToLower()=="true"))
						{
						model.Picture_PutTop=true;
						}
						else
						{
						model.Picture_PutTop=false;
						}
					}
					if(dt.Rows[n]["Picture_Fever"].ToString()!="")
					{
						model.Picture_Fever=int.Parse(dt.Rows[n]["Picture_Fever"].ToString());
					}
					model.Picture_Guid=dt.Rows[n]["Picture_Guid"].ToString();
					if(dt.Rows[n]["Picture_Datetime"].ToString()!="")
					{
						// DateTime.Parse reads the text with the current culture's formats.
						model.Picture_Datetime=DateTime.Parse(dt.Rows[n]["Picture_Datetime"].ToString());
					}
					if(dt.Rows[n]["Picture_UpDatetime"].ToString()!="")
					{
						model.Picture_UpDatetime=DateTime.Parse(dt.Rows[n]["Picture_UpDatetime"].ToString());
					}
					if(dt.Rows[n]["Picture_Verify"].ToString()!="")
					{
						model.Picture_Verify=int.Parse(dt.Rows[n]["Picture_Verify"].ToString());
					}
					if(dt.Rows[n]["Picture_Lock"].ToString()!="")
					{
						model.Picture_Lock=int.Parse(dt.Rows[n]["Picture_Lock"].ToString());
					}
					if(dt.Rows[n]["Picture_State"].ToString()!="")
					{
						model.Picture_State=int.Parse(dt.Rows[n]["Picture_State"].ToString());
					}
					if(dt.Rows[n]["Picture_Delete"].ToString()!="")
					{
						model.Picture_Delete=int.Parse(dt.Rows[n]["Picture_Delete"].ToString());
					}
					if(dt.Rows[n]["Picture_Count"].ToString()!="")
					{
						model.Picture_Count=int.Parse(dt.Rows[n]["Picture_Count"].ToString());
					}
					if(dt.Rows[n]["Picture_Order"].ToString()!="")
					{
						model.Picture_Order=int.Parse(dt.Rows[n]["Picture_Order"].ToString());
					}
					model.Picture_Remark=dt.Rows[n]["Picture_Remark"].ToString();
					model.Picture_Empty=dt.Rows[n]["Picture_Empty"].ToString();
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
			// Goes through this class's own GetList with an empty filter, so it returns whatever
			// the DAL gives for no condition.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
