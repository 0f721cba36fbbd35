-- Stand-in for the ERP's Oracle views and tables, on MariaDB: one table for each view or table
-- that the SQL in src/DataRepository/RedisData.cs names, spelled as that SQL spells it, with the
-- columns that it reads. The SQL is run in sql_mode=ORACLE by stubs/OracleClient.cs.
CREATE TABLE PS_RENSAVIA_SFDC_CRSE_V (
    crse_id VARCHAR(20), course_title_long VARCHAR(200), rensavia_sfdc_crse_id VARCHAR(50),
    ACAD_GROUP VARCHAR(20), ACAD_CAREER VARCHAR(20), crse_attr_value VARCHAR(50),
    Business_Unit VARCHAR(20), year VARCHAR(10), descr10 VARCHAR(50));
CREATE TABLE PS_RENSAVIA_SFDC_CRCT_V (
    crse_attr_value VARCHAR(50), descrformal VARCHAR(200), year VARCHAR(10),
    acad_group VARCHAR(20), acad_career VARCHAR(20));
CREATE TABLE PS_RENSAVIA_SFDC_SCHL_V (
    EXT_ORG_ID VARCHAR(20), rensavia_sfdc_school VARCHAR(50), descr VARCHAR(200),
    City VARCHAR(100), State VARCHAR(50), taxpayer_id_no VARCHAR(50));
CREATE TABLE PS_RENSAVIA_SFDC_STAT_V (State VARCHAR(20), descr VARCHAR(100), Country VARCHAR(20));
CREATE TABLE PS_RENSAVIA_SFDC_CITY_V (
    City VARCHAR(20), Descr VARCHAR(100), RENSAVIA_SFDC_ID_CITY VARCHAR(50),
    Country VARCHAR(20), State VARCHAR(20));
CREATE TABLE PS_US_SOC_TBL (descr VARCHAR(200), US_SOC_CD VARCHAR(20), EFF_STATUS CHAR(1));
CREATE TABLE PS_RENSAVIA_SFDC_TRM_VW (STRM VARCHAR(10), rensavia_sfdc_term_id VARCHAR(50));
CREATE TABLE PS_RENSAVIA_LMS_ACPRG_V (
    acad_prog VARCHAR(20), descr VARCHAR(200), acad_group VARCHAR(20), acad_career VARCHAR(20),
    business_unit VARCHAR(20), CRSE_ID VARCHAR(20), STRM VARCHAR(10));
CREATE TABLE PS_RENSAVIA_LMS_ACPLN_V (
    acad_plan VARCHAR(20), descr VARCHAR(200), acad_prog VARCHAR(20), crse_id VARCHAR(20),
    strm VARCHAR(10));
CREATE TABLE ps_rensavia_sfdc_bu_vw (
    BUSINESS_UNIT VARCHAR(20), DESCR VARCHAR(200), RENSAVIA_SFDC_BUS_UNIT VARCHAR(50),
    campus VARCHAR(20));
CREATE TABLE PS_RENSAVIA_SFDC_CAR_VW (rensavia_sfdc_career_id VARCHAR(50), acad_career VARCHAR(20));
CREATE TABLE PS_CRSE_ATTRIBUTES (CRSE_ID VARCHAR(20), CRSE_ATTR VARCHAR(20));
