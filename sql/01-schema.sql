-- MariaDB schema of the tables the program reads and writes (SQL Server's, replaced; see stubs/TdsServer).

CREATE TABLE department (
  id INT AUTO_INCREMENT PRIMARY KEY,
  DepartmentID VARCHAR(50),
  DepartmentName VARCHAR(200),
  DepartmentAddress VARCHAR(200),
  DepartmentPhone VARCHAR(50),
  DepartmentContactName VARCHAR(50),
  BankName VARCHAR(100),
  BankAccount VARCHAR(50),
  fuYiJiGuan VARCHAR(100),
  FrontVehiclePlate VARCHAR(20),
  orderType VARCHAR(20),
  postCode VARCHAR(20),
  addressOfWeiZhangChuLi VARCHAR(200)
);

CREATE TABLE zhiFaRenYuan (
  id INT AUTO_INCREMENT PRIMARY KEY,
  name VARCHAR(50),
  licenceID VARCHAR(50),
  DepartmentID VARCHAR(50),
  orderNumber INT
);

CREATE TABLE setting (
  id INT AUTO_INCREMENT PRIMARY KEY,
  type_name VARCHAR(50),
  value1 VARCHAR(100),
  value2 VARCHAR(100)
);

CREATE TABLE wenShu (
  id INT AUTO_INCREMENT PRIMARY KEY,
  wenShuID INT,
  wenShuName VARCHAR(100),
  frontOrderNumber VARCHAR(50),
  orderNumber VARCHAR(50),
  departmentID VARCHAR(50)
);

CREATE TABLE orderNumber (
  id INT AUTO_INCREMENT PRIMARY KEY,
  orderNumberName VARCHAR(100),
  lastOrderNumber VARCHAR(50),
  departmentID VARCHAR(50)
);

CREATE TABLE operationNote (
  id INT AUTO_INCREMENT PRIMARY KEY,
  operateType VARCHAR(100),
  operateComment VARCHAR(200),
  operateTime DATETIME,
  operatorAccount VARCHAR(50),
  caseID VARCHAR(50),
  departmentID VARCHAR(50)
);

CREATE TABLE wenShuIndex (
  id INT AUTO_INCREMENT PRIMARY KEY,
  caseID VARCHAR(50),
  wenShuTableName VARCHAR(100),
  wenShuGUID VARCHAR(50),
  wenShuID VARCHAR(100),
  wenShuName VARCHAR(100),
  isPrint TINYINT(1),
  departmentID VARCHAR(50)
);

CREATE TABLE wenShuXianChangBiLu (
  id INT AUTO_INCREMENT PRIMARY KEY,
  wenShuGUID VARCHAR(50),
  caseID VARCHAR(50),
  zhiFaDiDian VARCHAR(100),
  beginTimeOfZhiFa DATETIME,
  endTimeOfZhiFa DATETIME,
  zhiFa1 VARCHAR(50),
  zhiFaID1 VARCHAR(50),
  zhiFa2 VARCHAR(50),
  zhiFaID2 VARCHAR(50),
  jiLuRen VARCHAR(50),
  zhuYaoNeiRong TEXT,
  xianChangRenYuan VARCHAR(50),
  dateOfXianChangRenYuan DATETIME,
  dateOfZhiFaQianMing DATETIME,
  wenShuComment VARCHAR(200),
  laseEditTime DATETIME,
  departmentID VARCHAR(50)
);

CREATE TABLE wenShuQiangZhiCuoShiXianChangBiLu (
  id INT AUTO_INCREMENT PRIMARY KEY,
  wenShuGUID VARCHAR(50),
  caseID VARCHAR(50),
  zhiFaDiDian VARCHAR(100),
  beginTimeOfZhiFa DATETIME,
  endTimeOfZhiFa DATETIME,
  zhiFa1 VARCHAR(50),
  zhiFaID1 VARCHAR(50),
  zhiFa2 VARCHAR(50),
  zhiFaID2 VARCHAR(50),
  jiLuRen VARCHAR(50),
  zhuYaoNeiRong TEXT,
  xianChangRenYuan VARCHAR(50),
  dateOfXianChangRenYuan DATETIME,
  dateOfZhiFaQianMing DATETIME,
  wenShuComment VARCHAR(200),
  laseEditTime DATETIME,
  departmentID VARCHAR(50)
);

CREATE TABLE wenShuTuiHuanCaiWuPingZheng (
  id INT AUTO_INCREMENT PRIMARY KEY,
  wenShuGUID VARCHAR(50),
  caseID VARCHAR(50),
  tuiHuanYiJu TEXT,
  dateOfTuiHuan DATETIME,
  tuiHuanDiDian VARCHAR(200),
  tuiHuanShuoMing TEXT,
  zhiFa1 VARCHAR(50),
  zhiFa2 VARCHAR(50),
  baoGuanRen VARCHAR(50),
  partyName VARCHAR(100),
  dateOfZhiFaQianMing DATETIME,
  dateOfBaoGuanRenQianMing DATETIME,
  dateOfDangShiRenQianMing DATETIME,
  xuHao1 VARCHAR(100),
  zhengJu1 VARCHAR(100),
  guiGe1 VARCHAR(100),
  shuLiang1 VARCHAR(100),
  beiZhu1 VARCHAR(100),
  xuHao2 VARCHAR(100),
  zhengJu2 VARCHAR(100),
  guiGe2 VARCHAR(100),
  shuLiang2 VARCHAR(100),
  beiZhu2 VARCHAR(100),
  xuHao3 VARCHAR(100),
  zhengJu3 VARCHAR(100),
  guiGe3 VARCHAR(100),
  shuLiang3 VARCHAR(100),
  beiZhu3 VARCHAR(100),
  xuHao4 VARCHAR(100),
  zhengJu4 VARCHAR(100),
  guiGe4 VARCHAR(100),
  shuLiang4 VARCHAR(100),
  beiZhu4 VARCHAR(100),
  xuHao5 VARCHAR(100),
  zhengJu5 VARCHAR(100),
  guiGe5 VARCHAR(100),
  shuLiang5 VARCHAR(100),
  beiZhu5 VARCHAR(100),
  xuHao6 VARCHAR(100),
  zhengJu6 VARCHAR(100),
  guiGe6 VARCHAR(100),
  shuLiang6 VARCHAR(100),
  beiZhu6 VARCHAR(100),
  laseEditTime DATETIME,
  departmentID VARCHAR(50)
);

CREATE TABLE wenShuChuFaJieAnBaoGao (
  id INT AUTO_INCREMENT PRIMARY KEY,
  caseID VARCHAR(50),
  caseName VARCHAR(200),
  partyCompany VARCHAR(200),
  post VARCHAR(100),
  zhiWu VARCHAR(100),
  chuLiJieGuo TEXT,
  zhiXingQingKuang TEXT,
  zhiFa1 VARCHAR(50),
  zhiFa2 VARCHAR(50),
  dateOfZhiFa DATETIME,
  shenHeYiJian TEXT,
  shenHeRen VARCHAR(50),
  dateOfShenHe DATETIME,
  shenPiYiJian TEXT,
  shenPiRen VARCHAR(50),
  dateOfShenPi DATETIME,
  laseEditTime DATETIME,
  departmentID VARCHAR(50)
);

CREATE TABLE wenShuJieChuXingZhengQiangZhiCuoShiJueDingShu (
  id INT AUTO_INCREMENT PRIMARY KEY,
  wenShuGUID VARCHAR(50),
  caseID VARCHAR(50),
  WenShuID VARCHAR(100),
  departmentID VARCHAR(50)
);

CREATE TABLE wenShuQiangZhiCuoShiKouYaQingDan (
  id INT AUTO_INCREMENT PRIMARY KEY,
  wenShuGUID VARCHAR(50),
  caseID VARCHAR(50),
  xuHao1 VARCHAR(100),
  zhengJu1 VARCHAR(100),
  guiGe1 VARCHAR(100),
  shuLiang1 VARCHAR(100),
  beiZhu1 VARCHAR(100),
  xuHao2 VARCHAR(100),
  zhengJu2 VARCHAR(100),
  guiGe2 VARCHAR(100),
  shuLiang2 VARCHAR(100),
  beiZhu2 VARCHAR(100),
  xuHao3 VARCHAR(100),
  zhengJu3 VARCHAR(100),
  guiGe3 VARCHAR(100),
  shuLiang3 VARCHAR(100),
  beiZhu3 VARCHAR(100),
  xuHao4 VARCHAR(100),
  zhengJu4 VARCHAR(100),
  guiGe4 VARCHAR(100),
  shuLiang4 VARCHAR(100),
  beiZhu4 VARCHAR(100),
  xuHao5 VARCHAR(100),
  zhengJu5 VARCHAR(100),
  guiGe5 VARCHAR(100),
  shuLiang5 VARCHAR(100),
  beiZhu5 VARCHAR(100),
  xuHao6 VARCHAR(100),
  zhengJu6 VARCHAR(100),
  guiGe6 VARCHAR(100),
  shuLiang6 VARCHAR(100),
  beiZhu6 VARCHAR(100),
  departmentID VARCHAR(50)
);
