-- Schema of the Dd site for MariaDB, the stand-in for SQL Server here.
-- Columns and types follow the DAL parameters and the models; each key X_ID is auto-increment.
-- The Guid columns are varchar(36): MySqlConnector would read a char(36) as a System.Guid.

CREATE TABLE IF NOT EXISTS Dd_Admin (
  Admin_ID int NOT NULL AUTO_INCREMENT,
  Admin_Name varchar(50) NULL,
  Admin_Pwd varchar(100) NULL,
  Admin_Guid varchar(36) NULL,
  Admin_Datetime datetime NULL,
  Admin_UpDatetime datetime NULL,
  Admin_Verify int NULL,
  Admin_Lock int NULL,
  Admin_State int NULL,
  Admin_Delete int NULL,
  Admin_Count int NULL,
  Admin_Order int NULL,
  Admin_Remark text NULL,
  PRIMARY KEY (Admin_ID)
);

CREATE TABLE IF NOT EXISTS Dd_Attention (
  Attention_ID int NOT NULL AUTO_INCREMENT,
  Attention_UerID int NULL,
  Attented_By_user int NULL,
  Attention_BlackList int NULL,
  Attention_Guid varchar(36) NULL,
  Attention_Datetime datetime NULL,
  Attention_UpDatetime datetime NULL,
  Attention_Verify int NULL,
  Attention_Lock int NULL,
  Attention_State int NULL,
  Attention_Delete int NULL,
  Attention_Count int NULL,
  Attention_Order int NULL,
  Attention_Remark text NULL,
  PRIMARY KEY (Attention_ID)
);

CREATE TABLE IF NOT EXISTS Dd_Like (
  Like_ID int NOT NULL AUTO_INCREMENT,
  Like_TypeID int NULL,
  Like_ArticleID int NULL,
  Like_UserID int NULL,
  Like_Guid varchar(36) NULL,
  Like_Datetime datetime NULL,
  Like_UpDatetime datetime NULL,
  Like_Verify int NULL,
  Like_Lock int NULL,
  Like_State int NULL,
  Like_Delete int NULL,
  Like_Count int NULL,
  Like_Order int NULL,
  Like_Remark text NULL,
  PRIMARY KEY (Like_ID)
);

CREATE TABLE IF NOT EXISTS Dd_Link (
  Link_ID int NOT NULL AUTO_INCREMENT,
  User_ID int NULL,
  Link_Title varchar(30) NULL,
  Link_Address varchar(100) NULL,
  Link_Description varchar(1000) NULL,
  Link_Tag varchar(100) NULL,
  Link_OriginId int NULL,
  Link_PublishMode int NULL,
  Link_PutTop bit NULL,
  Link_Fever int NULL,
  Link_Guid varchar(36) NULL,
  Link_Datetime datetime NULL,
  Link_UpDatetime datetime NULL,
  Link_Verify int NULL,
  Link_Lock int NULL,
  Link_State int NULL,
  Link_Delete int NULL,
  Link_Count int NULL,
  Link_Order int NULL,
  Link_Remark text NULL,
  PRIMARY KEY (Link_ID)
);

CREATE TABLE IF NOT EXISTS Dd_Music (
  Music_ID int NOT NULL AUTO_INCREMENT,
  User_ID int NULL,
  Music_Address varchar(1000) NULL,
  Music_Description varchar(1000) NULL,
  Music_Tag varchar(100) NULL,
  Music_OriginId int NULL,
  Music_PublishMode int NULL,
  Music_PutTop bit NULL,
  Music_Fever int NULL,
  Music_Guid varchar(36) NULL,
  Music_Datetime datetime NULL,
  Music_UpDatetime datetime NULL,
  Music_Verify int NULL,
  Music_Lock int NULL,
  Music_State int NULL,
  Music_Delete int NULL,
  Music_Count int NULL,
  Music_Order int NULL,
  Music_Remark text NULL,
  PRIMARY KEY (Music_ID)
);

CREATE TABLE IF NOT EXISTS Dd_Picture (
  Picture_ID int NOT NULL AUTO_INCREMENT,
  User_ID int NULL,
  Picture_Address varchar(1000) NULL,
  Picture_Discription varchar(1000) NULL,
  Picture_Tag varchar(100) NULL,
  Picture_OriginId int NULL,
  Picture_PublishMode int NULL,
  Picture_PutTop bit NULL,
  Picture_Fever int NULL,
  Picture_Guid varchar(36) NULL,
  Picture_Datetime datetime NULL,
  Picture_UpDatetime datetime NULL,
  Picture_Verify int NULL,
  Picture_Lock int NULL,
  Picture_State int NULL,
  Picture_Delete int NULL,
  Picture_Count int NULL,
  Picture_Order int NULL,
  Picture_Remark text NULL,
  Picture_Empty varchar(50) NULL,
  PRIMARY KEY (Picture_ID)
);

CREATE TABLE IF NOT EXISTS Dd_Reply (
  Reply_ID int NOT NULL AUTO_INCREMENT,
  Reply_UserID int NULL,
  Reply_Content varchar(200) NULL,
  Reply_ArticleID char(12) NULL,
  Reply_Type int NULL,
  Reply_Guid varchar(36) NULL,
  Reply_Datetime datetime NULL,
  Reply_UpDatetime datetime NULL,
  Reply_Verify int NULL,
  Reply_Lock int NULL,
  Reply_State int NULL,
  Reply_Delete int NULL,
  Reply_Count int NULL,
  Reply_Order int NULL,
  Reply_Remark text NULL,
  PRIMARY KEY (Reply_ID)
);

CREATE TABLE IF NOT EXISTS Dd_Reprint (
  Reprint_ID int NOT NULL AUTO_INCREMENT,
  Reprint_ArticleID int NULL,
  Reprint_type int NULL,
  Reprint_UserID int NULL,
  Reprint_CopyFrom int NULL,
  Reprint_OriginID int NULL,
  Reprint_Guid varchar(36) NULL,
  Reprint_Datetime datetime NULL,
  Reprint_UpDatetime datetime NULL,
  Reprint_Verify int NULL,
  Reprint_Lock int NULL,
  Reprint_State int NULL,
  Reprint_Delete int NULL,
  Reprint_Count int NULL,
  Reprint_Order int NULL,
  Reprint_Remark text NULL,
  PRIMARY KEY (Reprint_ID)
);

CREATE TABLE IF NOT EXISTS Dd_Suggest (
  Suggest_ID int NOT NULL AUTO_INCREMENT,
  User_ID int NULL,
  Suggest_Content varchar(1000) NULL,
  Suggest_Guid varchar(36) NULL,
  Suggest_Datetime datetime NULL,
  Suggest_UpDatetime datetime NULL,
  Suggest_Verify int NULL,
  Suggest_Lock int NULL,
  Suggest_State int NULL,
  Suggest_Delete int NULL,
  Suggest_Count int NULL,
  Suggest_Order int NULL,
  Suggest_Remark text NULL,
  PRIMARY KEY (Suggest_ID)
);

CREATE TABLE IF NOT EXISTS Dd_Text (
  Text_ID int NOT NULL AUTO_INCREMENT,
  User_ID int NULL,
  Text_Title varchar(50) NULL,
  Text_Content varchar(4000) NULL,
  Text_Tag varchar(100) NULL,
  Text_OriginId int NULL,
  Text_PublishMode int NULL,
  Text_PutTop bit NULL,
  Text_Fever int NULL,
  Text_Guid varchar(36) NULL,
  Text_Datetime datetime NULL,
  Text_UpDatetime datetime NULL,
  Text_Verify int NULL,
  Text_Lock int NULL,
  Text_State int NULL,
  Text_Delete int NULL,
  Text_Count int NULL,
  Text_Order int NULL,
  Text_Remark text NULL,
  Text_Empty varchar(50) NULL,
  PRIMARY KEY (Text_ID)
);

CREATE TABLE IF NOT EXISTS Dd_User (
  User_ID int NOT NULL AUTO_INCREMENT,
  User_BlogName varchar(50) NULL,
  User_Email varchar(50) NULL,
  User_OriginPsw varchar(50) NULL,
  User_Passwd varchar(50) NULL,
  User_Attetion varchar(1000) NULL,
  User_ActivCondition int NULL,
  User_HeadPhoto varchar(100) NULL,
  User_BlackList varchar(1000) NULL,
  User_LikeArticle varchar(1000) NULL,
  User_Guid varchar(36) NULL,
  User_Datetime datetime NULL,
  User_UpDatetime datetime NULL,
  User_Verify int NULL,
  User_Lock int NULL,
  User_State int NULL,
  User_Delete int NULL,
  User_Count int NULL,
  User_Order int NULL,
  User_Remark text NULL,
  PRIMARY KEY (User_ID)
);

CREATE TABLE IF NOT EXISTS Dd_Video (
  Video_ID int NOT NULL AUTO_INCREMENT,
  User_ID int NULL,
  Video_Address varchar(100) NULL,
  Video_Radiourl varchar(100) NULL,
  Video_Imageurl varchar(150) NULL,
  Video_Description varchar(1000) NULL,
  Video_Tag varchar(100) NULL,
  Video_OriginId int NULL,
  Video_PublishMode int NULL,
  Video_PutTop bit NULL,
  Video_Fever int NULL,
  Video_Guid varchar(36) NULL,
  Video_Datetime datetime NULL,
  Video_UpDatetime datetime NULL,
  Video_Verify int NULL,
  Video_Lock int NULL,
  Video_State int NULL,
  Video_Delete int NULL,
  Video_Count int NULL,
  Video_Order int NULL,
  Video_Remark text NULL,
  PRIMARY KEY (Video_ID)
);

CREATE TABLE IF NOT EXISTS ht_admin (
  ht_guid varchar(36) NOT NULL,
  fygqx varchar(200) NULL,
  PRIMARY KEY (ht_guid)
);

-- SQL Server's NEWID(), which Dd_Music's insert calls.
CREATE OR REPLACE FUNCTION NEWID() RETURNS char(36) NOT DETERMINISTIC RETURN UUID();
