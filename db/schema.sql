-- 数据库结构（PostgreSQL），列名与实体映射一致
create schema if not exists dbo;

create table dbo.AreaInfo (
    AreaCode varchar(10) primary key,
    AreaName varchar(50)
);

create table dbo.BusinessExtend (
    ID serial primary key,
    ADCBusinessCode varchar(50)
);

create table dbo.BusinessInfo (
    ADCBusinessCode varchar(50) not null primary key,
    GateWayBusinessCode varchar(20) not null,
    BusinessName varchar(20) not null,
    BusinessDesc varchar(200),
    BussinessType integer not null,
    SPID varchar(20) not null,
    CheckWord varchar(50),
    CancelWord varchar(50),
    OrderWord varchar(50),
    OrderRule varchar(200),
    PortNo varchar(10) not null,
    CreateTime timestamp
);

create table dbo.BusinessSupportArea (
    ID serial primary key,
    ADCBusinessCode varchar(50),
    AreaCode varchar(10),
    CreateTime timestamp
);

create table dbo.ECOrderServiceInfo (
    SeqNo serial primary key,
    OrderID integer not null,
    ServiceCode varchar(63) not null,
    ServiceName varchar(255),
    ServiceOrderStatus integer not null,
    EffectTime timestamp not null,
    ExpireTime timestamp,
    CreateTime timestamp not null,
    ModifyTime timestamp
);

create table dbo.ECProductAttr (
    SeqNo serial primary key,
    OrderID integer not null,
    ServiceOrderID integer,
    AttrType integer not null,
    AppendAttrName varchar(100),
    AppendAttrValue varchar(500),
    CreateTime timestamp not null,
    ModifyTime timestamp
);

create table dbo.ECProductManager (
    ID serial primary key,
    OrderID integer not null,
    Name varchar(50),
    UserAccount varchar(50),
    UserPwd varchar(50),
    Email varchar(100),
    Mobile varchar(20),
    CreateTime timestamp not null,
    ModifyTime timestamp
);

create table dbo.ECProductOrderInfo (
    SeqNo serial primary key,
    ECCode varchar(50) not null,
    ECName varchar(50) not null,
    ProductName varchar(255),
    ProductCode varchar(50) not null,
    ECPrdCode varchar(50) not null,
    OrderStatus integer not null,
    AccessNo varchar(50),
    ECAccessPort varchar(50),
    EffectTime timestamp not null,
    ExpireTime timestamp,
    CreateTime timestamp not null,
    ModifyTime timestamp
);

create table dbo.EnterpriseInfo (
    EnterpriseShortName varchar(50) not null primary key,
    EnterpriseName varchar(50) not null,
    ServicePhone varchar(11),
    AreaCode varchar(10),
    CreateTime timestamp
);

create table dbo.HelpContentInfo (
    KeyWord varchar(50) not null primary key,
    ADCBusinessCode varchar(50),
    HelpContent varchar(200) not null,
    BusinessName varchar(20) not null,
    SPID varchar(20) not null,
    PortNo varchar(10) not null,
    CreateTime timestamp
);

create table dbo.MemberOrderAttr (
    SeqNo serial primary key,
    MemberOrderID integer not null,
    MemberServiceOrderID integer,
    AttrType integer not null,
    AppendAttrName varchar(100),
    AppendAttrValue varchar(500),
    CreateTime timestamp not null,
    ModifyTime timestamp
);

create table dbo.MemberProductOrderInfo (
    SeqNo serial primary key,
    OrderID integer not null,
    ECCode varchar(50) not null,
    ECPrdCode varchar(50) not null,
    ProductCode varchar(50),
    MemberAccount varchar(50),
    MemberName varchar(50),
    MemberNum varchar(50),
    Mobile varchar(20),
    ApplyNum varchar(50),
    PayFlag varchar(10),
    SalePlanID varchar(50),
    OrderStatus integer not null,
    EffectTime timestamp not null,
    ExpireTime timestamp,
    CreateTime timestamp not null,
    ModifyTime timestamp
);

create table dbo.MemberServiceOrderInfo (
    SeqNo serial primary key,
    MemberProductOrderID integer not null,
    OrderStatus integer not null,
    ServiceCode varchar(63) not null,
    ServiceName varchar(255),
    CreateTime timestamp not null,
    ModifyTime timestamp
);

create table dbo.MessagesDiary (
    ID serial primary key,
    Mobile varchar(20) not null,
    AreaCode varchar(10) not null,
    ADCBusinessCode varchar(50),
    BusinessName varchar(20) not null,
    BussinessType integer not null,
    MessageContent varchar(200) not null,
    GateWayBusinessCode varchar(20) not null,
    SendResult boolean,
    CreateTime timestamp,
    SendType integer
);

create table dbo.OrderContentInfo (
    ID serial primary key,
    ADCBusinessCode varchar(50),
    EnterpriseShortName varchar(50),
    OrderContent varchar(300) not null,
    CreateTime timestamp
);

create table dbo.ParamOfPromotionsOrder (
    ID serial primary key,
    OrderID integer not null,
    ServiceCode varchar(50),
    ParamName varchar(50),
    ParamValue varchar(200),
    CreateTime timestamp not null,
    CreateUser integer not null,
    ModifyTime timestamp,
    ModifyUser integer
);

create table dbo.PromotionsInterfaceRecord (
    ID serial primary key,
    TransId varchar(50),
    BipCode varchar(20),
    ActionCode integer not null,
    ApplicationID varchar(50),
    AreaCode varchar(10),
    TestFlag char(1),
    DealKind char(1),
    Pri char(1),
    Version varchar(20),
    DealTime varchar(30),
    Params text,
    ResponseParams text,
    ResponseCode varchar(10),
    ResponseDesc varchar(200),
    ResponseTime timestamp,
    CreateTime timestamp not null,
    CreateUser integer not null
);

create table dbo.PromotionsOrder (
    ID serial primary key,
    OrderID integer not null,
    Mobile varchar(20) not null,
    ServiceCode varchar(50) not null,
    ServiceName varchar(100),
    AreaCode varchar(10),
    Status integer not null,
    EffectTime timestamp not null,
    ExpireTime timestamp,
    CreateTime timestamp not null,
    CreateUser integer not null,
    ModifyTime timestamp,
    ModifyUser integer
);
-- 促销订购ID
create sequence dbo.PromotionsOrderID;

create table dbo.SIWebOrderApplyInfo (
    SeqNo serial primary key,
    ApplyNo varchar(50) not null,
    ECCode varchar(50),
    ECPrdCode varchar(50),
    Mobile varchar(20) not null,
    ServiceCode varchar(50),
    ServiceName varchar(100),
    ProductCode varchar(50),
    ProductName varchar(100),
    StartTime timestamp not null,
    LinkId varchar(50),
    OrderResult integer,
    SmsID integer,
    CreateTime timestamp not null
);

create table dbo.TestProductInfo (
    ProductID serial primary key,
    ProductCode varchar(50) not null,
    ProductName varchar(100),
    SICode varchar(50),
    SIName varchar(100),
    ProductMode integer not null,
    MemberPreOpen integer not null,
    PreOpenMode integer not null
);

create table dbo.TestServiceInfo (
    ServiceID serial primary key,
    ProductID integer not null,
    ServiceCode varchar(50) not null,
    ServiceName varchar(100),
    SPID varchar(20),
    GWServiceCode varchar(20),
    ServicePort varchar(20),
    OrderContent varchar(300)
);
-- 流水号：按名称和日期计数，返回日期加补零到length位的计数
create table dbo.SYSequence (
    SeqName varchar(32) not null,
    CurrDate varchar(8) not null,
    CurrVal integer not null,
    primary key (SeqName, CurrDate)
);

create function dbo.GetRegularDateVal(seqname varchar, length integer, currdate varchar) returns varchar as $$
    insert into dbo.SYSequence as s (SeqName, CurrDate, CurrVal) values ($1, $3, 1)
    on conflict (SeqName, CurrDate) do update set CurrVal = s.CurrVal + 1
    returning $3 || lpad(s.CurrVal::text, $2, '0');
$$ language sql;
