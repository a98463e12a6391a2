-- Schema and starting rows of the iCargo web service stand-in (PostgreSQL). Loaded by iCargo.Service on first use;
-- every statement may run again (IF NOT EXISTS / ON CONFLICT DO NOTHING / OR REPLACE).
SELECT pg_advisory_xact_lock(20070401);

CREATE TABLE IF NOT EXISTS operator (
  operatorid varchar(20) PRIMARY KEY, branchid varchar(20), operatortypeid varchar(20), isop boolean, issales boolean,
  coagentid varchar(20), passwdhash varchar(100), passwdsalt varchar(100), operatorname varchar(50), phone varchar(50),
  fax varchar(50), mobile varchar(50), email varchar(100), msn varchar(100), efftime timestamp, exptime timestamp, memo text);

CREATE TABLE IF NOT EXISTS websession (
  guid varchar(40) PRIMARY KEY, operatorid varchar(20) NOT NULL REFERENCES operator, logontime timestamp NOT NULL DEFAULT now());

CREATE TABLE IF NOT EXISTS sysparm (sysparmid varchar(50) PRIMARY KEY, sysparmvalue varchar(500), memo text);

CREATE TABLE IF NOT EXISTS codetable (
  tablename varchar(50), id varchar(20), defcn varchar(100), defen varchar(100), defbig varchar(100), memo text,
  PRIMARY KEY (tablename, id));

CREATE TABLE IF NOT EXISTS secuobj (
  secuobjid varchar(20) PRIMARY KEY, secuobjcatalogid varchar(20), secuobjtype varchar(20), parentid varchar(20),
  secuobjkey varchar(100), secuobjnamecn varchar(100), secuobjnameen varchar(100), secuobjnamebig varchar(100),
  secuobjdesc varchar(250), attribute1 varchar(500), attribute2 varchar(500), attribute3 varchar(500),
  attribute4 varchar(500), attribute5 varchar(500), isfirstingroupoftoolbar boolean, isfirstingroup boolean,
  isintoolbar boolean, shortcut varchar(20), dllname varchar(100), modulename varchar(200), sn int, memo text);

CREATE TABLE IF NOT EXISTS operatorsecuobj (
  operatorid varchar(20) REFERENCES operator, secuobjid varchar(20) REFERENCES secuobj, PRIMARY KEY (operatorid, secuobjid));

CREATE SEQUENCE IF NOT EXISTS customeradvice_seq;
CREATE TABLE IF NOT EXISTS customeradvice (
  customeradviceid varchar(20) PRIMARY KEY, servicecode varchar(20), name varchar(50), tel varchar(50), msn varchar(100),
  advicecontent text, additionfilename varchar(200), additionfile bytea, customeradvicetypeid varchar(20),
  isaccepted boolean, accepttime timestamp, isfinished boolean, finishtime timestamp, creator varchar(20),
  createtime timestamp, replyid varchar(20), replyname varchar(50), replycontent text, isclose boolean,
  satisfactionlevelid varchar(20), satisfactiondesc text, memo text);

CREATE SEQUENCE IF NOT EXISTS introducecustomer_seq;
CREATE TABLE IF NOT EXISTS introducecustomer (
  introducecustomerid varchar(20) PRIMARY KEY, customercompany varchar(200), contact varchar(50), tel varchar(50),
  otherinfo text, servicecode varchar(20), creator varchar(20), creatorname varchar(50), createtime timestamp, memo text);

-- The list that GetDataSetBySPCondition(condition, "GetFCustomerAdviceList") names; condition is a WHERE clause.
CREATE OR REPLACE FUNCTION getfcustomeradvicelist(condition text) RETURNS TABLE (
  "CustomerAdviceID" varchar, "ServiceCode" varchar, "Name" varchar, "Tel" varchar, "CustomerAdviceType" varchar,
  "AdviceContent" text, "CreateTime" timestamp, "IsAccepted" boolean, "IsFinished" boolean, "ReplyName" varchar,
  "IsClose" boolean, "SatisfactionLevel" varchar) AS $$
BEGIN
  RETURN QUERY EXECUTE 'SELECT * FROM (SELECT a.customeradviceid, a.servicecode, a.name, a.tel, t.defcn AS customeradvicetype,'
    || ' a.advicecontent, a.createtime, a.isaccepted, a.isfinished, a.replyname, a.isclose, s.defcn AS satisfactionlevel'
    || ' FROM customeradvice a'
    || ' LEFT JOIN codetable t ON t.tablename = ''CustomerAdviceType'' AND t.id = a.customeradvicetypeid'
    || ' LEFT JOIN codetable s ON s.tablename = ''SatisfactionLevel'' AND s.id = a.satisfactionlevelid) l '
    || coalesce(condition, '') || ' ORDER BY customeradviceid DESC';
END $$ LANGUAGE plpgsql;

INSERT INTO operator (operatorid, branchid, operatortypeid, isop, issales, operatorname, phone, email, msn, efftime)
VALUES ('OP0001', 'BR01', 'OT01', true, false, '管理员', '010-88886666', 'admin@taldaren.local', 'admin@taldaren.local', '2006-01-01')
ON CONFLICT DO NOTHING;

INSERT INTO sysparm (sysparmid, sysparmvalue, memo) VALUES
  ('TALDARENUri', '', 'URI of the TALDAREN service; empty on the TALDAREN (vendor) side, set on an iCargo (customer) installation'),
  ('ServiceCode', 'SC0001', 'service code of this installation')
ON CONFLICT DO NOTHING;

INSERT INTO codetable (tablename, id, defcn, defen, defbig) VALUES
  ('CustomerAdviceType', 'CAT001', '建议', 'Suggestion', '建議'),
  ('CustomerAdviceType', 'CAT002', '投诉', 'Complaint', '投訴'),
  ('CustomerAdviceType', 'CAT003', '咨询', 'Inquiry', '諮詢'),
  ('CustomerAdviceType', 'CAT004', '故障', 'Fault', '故障'),
  ('SatisfactionLevel', 'SL0001', '非常满意', 'Very satisfied', '非常滿意'),
  ('SatisfactionLevel', 'SL0002', '基本满意', 'Satisfied', '基本滿意'),
  ('SatisfactionLevel', 'SL0003', '一般', 'Neutral', '一般'),
  ('SatisfactionLevel', 'SL0004', '不太满意', 'Unsatisfied', '不太滿意')
ON CONFLICT DO NOTHING;

-- The menu (SecuObjType Menu; ModuleName is the form class, DllName its assembly) and the list's query schemes
-- (SecuObjType QueryScheme under the list's menu entry; Attribute1 is the WHERE clause).
INSERT INTO secuobj (secuobjid, secuobjtype, parentid, secuobjkey, secuobjnamecn, secuobjnameen, secuobjdesc, attribute1, dllname, modulename, sn) VALUES
  ('M01', 'Menu', NULL, 'CustomerService', '客户服务(&C)', 'Customer service', NULL, NULL, NULL, NULL, 1),
  ('M0101', 'Menu', 'M01', 'CustomerAdvice', '意见与建议', 'Advice and suggestions', NULL, NULL, 'TALDAREN.WinCustomerAdvice', 'TALDAREN.WinCustomerAdvice.frmCustomerAdviceList', 1),
  ('M0102', 'Menu', 'M01', 'IntroduceCustomer', '推荐客户', 'Recommend a customer', NULL, NULL, 'TALDAREN.WinCustomerAdvice', 'TALDAREN.WinCustomerAdvice.frmIntroduceCustomer', 2),
  ('Q010101', 'QueryScheme', 'M0101', 'All', '全部', 'All', '所有意见建议', '', NULL, NULL, 1),
  ('Q010102', 'QueryScheme', 'M0101', 'Unfinished', '未完成', 'Unfinished', '未完成的意见建议', ' WHERE coalesce(IsFinished, false) = false', NULL, NULL, 2)
ON CONFLICT DO NOTHING;

INSERT INTO operatorsecuobj (operatorid, secuobjid)
SELECT 'OP0001', secuobjid FROM secuobj WHERE secuobjid IN ('M01', 'M0101', 'M0102', 'Q010101', 'Q010102')
ON CONFLICT DO NOTHING;
