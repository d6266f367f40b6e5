/*
 * Models one text entry as a serializable set of fields exposed through pass-through properties
 * that neither validate nor derive anything. Unlike the reply and suggestion classes, several
 * fields carry starting values: publish mode 1, put-top false, fever 0 and order 0, besides the
 * two construction-time timestamps. Text_ID and User_ID are non-nullable and read 0 until set.
 * Binary serialization captures the private fields by name, so renaming one changes the stored
 * form.
 */
using System;

namespace ObdeNex.Dd.Model
{
	/// <summary>  
	/// 实体类Dd_Text 。(属性说明自动提取数据库字段的描述信息)  
	/// </summary>  
	[Serializable]
	public class Dd_Text
	{
		#region Model
		private int _text_id;
		private int _user_id;
		private string _text_title;
		private string _text_content;
		private string _text_tag;
		private int? _text_originid;
		/// <summary>
		/// A fresh object already reports publish mode 1 rather than null, so readers see null here
		/// only if a caller assigns it explicitly.
		/// </summary>
		private int? _text_publishmode=1;
		/// <summary>
		/// Text_PutTop is a nullable bool preset to false, so it has three possible states, and
		/// only an explicit null assignment produces the third.
		/// </summary>
		private bool? _text_puttop=false;
		/// <summary>
		/// Fever starts at 0 so a new object reads as a number. Text_Count, by contrast, has no
		/// initializer and starts null, and applying ++ to a null int? leaves it null.
		/// </summary>
		private int? _text_fever=0;
		private string _text_guid;
		private DateTime? _text_datetime = DateTime.Now;
		private DateTime? _text_updatetime = DateTime.Now;
		private int? _text_verify;
		private int? _text_lock;
		private int? _text_state;
		private int? _text_delete;
		private int? _text_count;
		/// <summary>
		/// Order starts at 0, so new entries sort as a number instead of null until a caller sets a
		/// position.
		/// </summary>
		private int? _text_order=0;
		private string _text_remark;
		/// <summary>
		/// Text_Empty has no initializer, so it starts null like the other strings.
		/// </summary>
		private string _text_empty;
		/// <summary>  
		/// 日志ID  
		/// </summary>  
		public int Text_ID
		{
			set{ _text_id=value;}
			get{return _text_id;}
		}
		/// <summary>  
		/// 发布人ID  
		/// </summary>  
		public int User_ID
		{
			set{ _user_id=value;}
			get{return _user_id;}
		}
		/// <summary>  
		/// 内容标题  
		/// </summary>  
		public string Text_Title
		{
			set{ _text_title=value;}
			get{return _text_title;}
		}
		/// <summary>  
		/// 内容  
		/// </summary>  
		public string Text_Content
		{
			set{ _text_content=value;}
			get{return _text_content;}
		}
		/// <summary>  
		/// 内容类型  
		/// </summary>  
		public string Text_Tag
		{
			set{ _text_tag=value;}
			get{return _text_tag;}
		}
		/// <summary>  
		/// 原创ID  
		/// </summary>  
		public int? Text_OriginId
		{
			set{ _text_originid=value;}
			get{return _text_originid;}
		}
		/// <summary>  
		/// 发布方式  
		/// </summary>  
		public int? Text_PublishMode
		{
			set{ _text_publishmode=value;}
			get{return _text_publishmode;}
		}
		/// <summary>  
		/// 是否置顶  
		/// </summary>  
		public bool? Text_PutTop
		{
			set{ _text_puttop=value;}
			get{return _text_puttop;}
		}
		/// <summary>  
		/// 评价次数  
		/// </summary>  
		public int? Text_Fever
		{
			set{ _text_fever=value;}
			get{return _text_fever;}
		}
		/// <summary>  
		/// 唯一码  
		/// </summary>  
		public string Text_Guid
		{
			set{ _text_guid=value;}
			get{return _text_guid;}
		}
		/// <summary>  
		/// 发表时间  
		/// </summary>  
		public DateTime? Text_Datetime
		{
			set{ _text_datetime=value;}
			get{return _text_datetime;}
		}
		/// <summary>  
		/// 更新时间  
		/// </summary>  
		public DateTime? Text_UpDatetime
		{
			set{ _text_updatetime=value;}
			get{return _text_updatetime;}
		}
		/// <summary>  
		/// 通过审核  
		/// </summary>  
		public int? Text_Verify
		{
			set{ _text_verify=value;}
			get{return _text_verify;}
		}
		/// <summary>  
		/// 锁定  
		/// </summary>  
		public int? Text_Lock
		{
			set{ _text_lock=value;}
			get{return _text_lock;}
		}
		/// <summary>  
		/// 可用  
		/// </summary>  
		public int? Text_State
		{
			set{ _text_state=value;}
			get{return _text_state;}
		}
		/// <summary>  
		/// 删除  
		/// </summary>  
		public int? Text_Delete
		{
			set{ _text_delete=value;}
			get{return _text_delete;}
		}
		/// <summary>  
		/// 阅读数  
		/// </summary>  
		public int? Text_Count
		{
			set{ _text_count=value;}
			get{return _text_count;}
		}
		/// <summary>  
		/// 序号  
		/// </summary>  
		public int? Text_Order
		{
			set{ _text_order=value;}
			get{return _text_order;}
		}
		/// <summary>  
		/// 备注  
		/// </summary>  
		public string Text_Remark
		{
			set{ _text_remark=value;}
			get{return _text_remark;}
		}
		/// <summary>  
		/// 备用  
		/// </summary>  
		public string Text_Empty
		{
			set{ _text_empty=value;}
			get{return _text_empty;}
		}
		#endregion Model

	}
}
