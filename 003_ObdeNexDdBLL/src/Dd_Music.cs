/*
 * Wraps a data-access object for one record type, passing most calls straight through and
 * returning its results unchanged. GetModelByCache checks a shared cache under a per-ID key and,
 * on a miss, reads the model and stores it with a configured lifetime in minutes. GetModelList
 * runs a filtered list query and hands the first table to DataTableToList, which builds one model
 * per row. That conversion parses integers, dates and a true/false flag from the column text,
 * skipping empty values so that nulls leave model defaults.
 */
using System;
using System.Data;
using System.Collections.Generic;
using DotNet.FrameWork.Data;
using ObdeNex.Dd.Model;
namespace ObdeNex.Dd.BLL
{
	/// <summary>
	/// 业务逻辑类Dd_Music 的摘要说明。
	/// </summary>
	public class Dd_Music
	{
		/// <summary>
		/// One data-access object per instance, held for the instance's whole life; all calls below
		/// share it.
		/// </summary>
		private readonly ObdeNex.Dd.DAL.Dd_Music dal=new ObdeNex.Dd.DAL.Dd_Music();
		public Dd_Music()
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
		public bool Exists(int Music_ID)
		{
			return dal.Exists(Music_ID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(ObdeNex.Dd.Model.Dd_Music model)
		{
			return dal.Add(model);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(ObdeNex.Dd.Model.Dd_Music model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int Music_ID)
		{
			
			return dal.Delete(Music_ID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string Music_IDlist )
		{
			return dal.DeleteList(Music_IDlist );
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ObdeNex.Dd.Model.Dd_Music GetModel(int Music_ID)
		{
			return dal.GetModel(Music_ID);
		}

		/// <summary>
		/// 从缓存中得到一个对象实体
		/// </summary>
		public ObdeNex.Dd.Model.Dd_Music GetModelByCache(int Music_ID)
		{
			
			// Music_ID 7 gives the key "Dd_MusicModel-7". The prefix keeps these entries apart
			// from those of other record types in the same cache.
			string CacheKey = "Dd_MusicModel-" + Music_ID;
			object objModel = DataCache.GetCache(CacheKey);
			if (objModel == null)
			{
				try
				{
					objModel = dal.GetModel(Music_ID);
					// A null result is not stored, so repeated lookups of an absent ID each reach
					// the data-access object.
					if (objModel != null)
					{
						int ModelCache = ConfigHelper.GetConfigInt("ModelCache");
						// With ModelCache set to 15, the entry expires fifteen minutes after it is
						// stored, however often it is read, because TimeSpan.Zero gives no sliding
						// extension; later Update or Delete calls leave the cached copy in place.
						DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(ModelCache), TimeSpan.Zero);
					}
				}
				catch{ throw; }
			}
			// Any exception from the read or the cache store goes on to the caller, so null means
			// only that the record does not exist.
			return (ObdeNex.Dd.Model.Dd_Music)objModel;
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
		public List<ObdeNex.Dd.Model.Dd_Music> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Converts only the first table; a set with no tables throws here.
			return DataTableToList(ds.Tables[0]);
		}
        /// <summary>
        /// 将DataTable转换为List<Model>
        /// </summary>
        /// <param name="dt">DataTable</param>
        public List<ObdeNex.Dd.Model.Dd_Music> DataTableToList(DataTable dt)
        {
            List<ObdeNex.Dd.Model.Dd_Music> modelList = new List<ObdeNex.Dd.Model.Dd_Music>();
            int rowsCount = dt.Rows.Count;
            // Zero rows skip the loop and return an empty list rather than null.
            if (rowsCount > 0)
            {
                ObdeNex.Dd.Model.Dd_Music model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new ObdeNex.Dd.Model.Dd_Music();
                    // A null column becomes an empty string and is skipped, keeping the property's
                    // default; non-numeric text makes int.Parse throw and stops the whole list.
                    if(dt.Rows[n]["Music_ID"].ToString()!="")
                    {
                        model.Music_ID=int.Parse(dt.Rows[n]["Music_ID"].ToString());
                    }
                    // Unlike the other columns, this one has no Music_ prefix, so the query behind
                    // the table must return a column with this name.
                    if(dt.Rows[n]["User_ID"].ToString()!="")
                    {
                        model.User_ID=int.Parse(dt.Rows[n]["User_ID"].ToString());
                    }
					// Text columns are copied without the empty test, so nulls arrive as empty
					// strings.
					model.Music_Address=dt.Rows[n]["Music_Address"].ToString();
					model.Music_Description=dt.Rows[n]["Music_Description"].ToString();
					model.Music_Tag=dt.Rows[n]["Music_Tag"].ToString();
                    if(dt.Rows[n]["Music_OriginId"].ToString()!="")
                    {
                        model.Music_OriginId=int.Parse(dt.Rows[n]["Music_OriginId"].ToString());
                    }
                    if(dt.Rows[n]["Music_PublishMode"].ToString()!="")
                    {
                        model.Music_PublishMode=int.Parse(dt.Rows[n]["Music_PublishMode"].ToString());
                    }
                    if(dt.Rows[n]["Music_PutTop"].ToString()!="")
                    {
                        // "1" or "true" in any letter case gives true. Other non-empty text, such
                        // as "0", "False" or "yes", gives false, and an empty value leaves the
                        // default.
                        if((dt.Rows[n]["Music_PutTop"].ToString()=="1")||(dt.Rows[n]["Music_PutTop"].ToString().ToLower()=="true"))
                        {
                        model.Music_PutTop=true;
                        }
                        else
                        {
                            model.Music_PutTop=false;
                        }
                    }
                    if(dt.Rows[n]["Music_Fever"].ToString()!="")
                    {
                        model.Music_Fever=int.Parse(dt.Rows[n]["Music_Fever"].ToString());
                    }
					model.Music_Guid=dt.Rows[n]["Music_Guid"].ToString();
                    if(dt.Rows[n]["Music_Datetime"].ToString()!="")
                    {
                        // The text is parsed with the current culture, so a culture change between
                        // writing and reading can make this throw or misread day and month.
                        model.Music_Datetime=DateTime.Parse(dt.Rows[n]["Music_Datetime"].ToString());
                    }
                    if(dt.Rows[n]["Music_UpDatetime"].ToString()!="")
                    {
                        model.Music_UpDatetime=DateTime.Parse(dt.Rows[n]["Music_UpDatetime"].ToString());
                    }
                    if(dt.Rows[n]["Music_Verify"].ToString()!="")
                    {
                        model.Music_Verify=int.Parse(dt.Rows[n]["Music_Verify"].ToString());
                    }
                    if(dt.Rows[n]["Music_Lock"].ToString()!="")
                    {
                        model.Music_Lock=int.Parse(dt.Rows[n]["Music_Lock"].ToString());
                    }
                    if(dt.Rows[n]["Music_State"].ToString()!="")
                    {
                        model.Music_State=int.Parse(dt.Rows[n]["Music_State"].ToString());
                    }
                    if(dt.Rows[n]["Music_Delete"].ToString()!="")
                    {
                        model.Music_Delete=int.Parse(dt.Rows[n]["Music_Delete"].ToString());
                    }
                    if(dt.Rows[n]["Music_Count"].ToString()!="")
                    {
                        model.Music_Count=int.Parse(dt.Rows[n]["Music_Count"].ToString());
                    }
                    if(dt.Rows[n]["Music_Order"].ToString()!="")
                    {
                        model.Music_Order=int.Parse(dt.Rows[n]["Music_Order"].ToString());
                    }
					// The model is added only after every column has been read, so a parse failure
					// never leaves a half-filled model in the list.
					model.Music_Remark=dt.Rows[n]["Music_Remark"].ToString();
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
			// Sends an empty filter string through GetList; which rows come back depends on how
			// the data-access object treats that filter.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
