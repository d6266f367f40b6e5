/*
 * Holds one picture post as a serializable record of pass-through properties. It sets more
 * defaults than the other media classes: a new instance has publish mode 1, put-top false, fever
 * 0, display order 1, and both timestamps set to the time of construction. Every other nullable
 * field starts as null and the two ids start at 0. The setters accept any value without checks.
 */
using System;

namespace ObdeNex.Dd.Model
{
    /// <summary>
    /// Dd_Picture:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Dd_Picture
    {
        /// <summary>
        /// Empty; all defaults come from field initializers, which run in declaration order before
        /// this body.
        /// </summary>
        public Dd_Picture()
        { }

        #region Model
        private int _picture_id;
        /// <summary>
        /// Non-nullable, so a fresh instance reports a publisher id of 0 until assigned.
        /// </summary>
        private int _user_id;
        private string _picture_address;
        /// <summary>
        /// Field and property keep this spelling. The type is [Serializable], and binary
        /// serialization records the private field name, so renaming it would break reading data
        /// serialized under the current name.
        /// </summary>
        private string _picture_discription;
        private string _picture_tag;
        private int? _picture_originid;
        /// <summary>
        /// Starts at 1, so a picture saved without choosing a mode gets the first of the modes
        /// listed on Picture_PublishMode.
        /// </summary>
        private int? _picture_publishmode = 1;
        private Nullable<bool> _picture_puttop = false;
        /// <summary>
        /// Starts at 0 rather than null, so Picture_Fever + 1 gives 1 on a new instance. If a
        /// caller sets null, the same sum gives null.
        /// </summary>
        private int? _picture_fever = 0;
        private string _picture_guid;
        /// <summary>
        /// Two separate DateTime.Now calls, in local time, so the pair can differ by a few ticks.
        /// </summary>
        private DateTime? _picture_datetime = DateTime.Now;
        private DateTime? _picture_updatetime = DateTime.Now;
        private int? _picture_verify;
        private int? _picture_lock;
        private int? _picture_state;
        private int? _picture_delete;
        private int? _picture_count;
        /// <summary>
        /// Defaults to 1, so pictures compare equal on display order until a caller assigns a
        /// different value.
        /// </summary>
        private int? _picture_order = 1;
        private string _picture_remark;
        /// <summary>
        /// Null until assigned, and the setter stores any string.
        /// </summary>
        private string _picture_empty;
        /// <summary>
        /// 图片编号
        /// </summary>
        public int Picture_ID
        {
            set { _picture_id = value; }
            get { return _picture_id; }
        }
        /// <summary>
        /// 发布者用户号
        /// </summary>
        public int User_ID
        {
            set { _user_id = value; }
            get { return _user_id; }
        }
        /// <summary>
        /// 图片地址
        /// </summary>
        public string Picture_Address
        {
            set { _picture_address = value; }
            get { return _picture_address; }
        }
        /// <summary>
        /// 图片描述
        /// </summary>
        public string Picture_Discription
        {
            set { _picture_discription = value; }
            get { return _picture_discription; }
        }
        /// <summary>
        /// 图片标签
        /// </summary>
        public string Picture_Tag
        {
            set { _picture_tag = value; }
            get { return _picture_tag; }
        }
        /// <summary>
        /// 图片源头id
        /// </summary>
        public int? Picture_OriginId
        {
            set { _picture_originid = value; }
            get { return _picture_originid; }
        }
        /// <summary>
        /// 图片发布方式|1推荐2广场3首页4动态|默认1
        /// </summary>
        public int? Picture_PublishMode
        {
            set { _picture_publishmode = value; }
            get { return _picture_publishmode; }
        }
        /// <summary>
        /// 是否置顶|0不置顶，1置顶|默认0
        /// </summary>
        public Nullable<bool> Picture_PutTop
        {
            set { _picture_puttop = value; }
            get { return _picture_puttop; }
        }
        /// <summary>
        /// 图片推荐计数|默认0
        /// </summary>
        public int? Picture_Fever
        {
            set { _picture_fever = value; }
            get { return _picture_fever; }
        }
        /// <summary>
        /// 全网唯一编号 
        /// </summary>
        public string Picture_Guid
        {
            set { _picture_guid = value; }
            get { return _picture_guid; }
        }
        /// <summary>
        /// 图片时间
        /// </summary>
        public DateTime? Picture_Datetime
        {
            set { _picture_datetime = value; }
            get { return _picture_datetime; }
        }
        /// <summary>
        /// 图片更新时间
        /// </summary>
        public DateTime? Picture_UpDatetime
        {
            set { _picture_updatetime = value; }
            get { return _picture_updatetime; }
        }
        /// <summary>
        /// 图片是否审核
        /// </summary>
        public int? Picture_Verify
        {
            set { _picture_verify = value; }
            get { return _picture_verify; }
        }
        /// <summary>
        /// 图片是否锁定%是否在其它地方使用
        /// </summary>
        public int? Picture_Lock
        {
            set { _picture_lock = value; }
            get { return _picture_lock; }
        }
        /// <summary>
        /// 图片状态
        /// </summary>
        public int? Picture_State
        {
            set { _picture_state = value; }
            get { return _picture_state; }
        }
        /// <summary>
        /// 图片是否被删除
        /// </summary>
        public int? Picture_Delete
        {
            set { _picture_delete = value; }
            get { return _picture_delete; }
        }
        /// <summary>
        /// 浏览计数%联表
        /// </summary>
        public int? Picture_Count
        {
            set { _picture_count = value; }
            get { return _picture_count; }
        }
        /// <summary>
        /// 图片显示顺序 %一般都是1
        /// </summary>
        public int? Picture_Order
        {
            set { _picture_order = value; }
            get { return _picture_order; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Picture_Remark
        {
            set { _picture_remark = value; }
            get { return _picture_remark; }
        }
        /// <summary>
        /// A plain pass-through over _picture_empty, like every other property here.
        /// </summary>
        public string Picture_Empty
        {
            set { _picture_empty = value; }
            get { return _picture_empty; }
        }
        #endregion Model
    }
}
