-- The workstation's department (settings.xml), its officers, the print offsets and its order numbers.
-- DepartmentName is stored as ClassDepartment reads it: encrypted by DESEncrypt.Encrypt.
INSERT INTO department (DepartmentID, DepartmentName, DepartmentAddress, DepartmentPhone, DepartmentContactName, BankName, BankAccount,
  fuYiJiGuan, FrontVehiclePlate, orderType, postCode, addressOfWeiZhangChuLi)
VALUES ('450100', '4010F2457584288359564B91E62459FCC18BC39F770F6EA8A646EAF58EEB4F23', '示范市人民路1号', '0771-5550100', '张建国',
  '示范市农业银行', '6228480000000000', '示范市交通运输局', '桂A', '统一', '530000', '示范市人民路1号违章处理窗口');

INSERT INTO zhiFaRenYuan (name, licenceID, DepartmentID, orderNumber) VALUES
  ('李明', '45010001', '450100', 1),
  ('王芳', '45010002', '450100', 2),
  ('赵强', '45010003', '450100', 3);

INSERT INTO setting (type_name, value1, value2) VALUES ('printSetting', '0', '0');

INSERT INTO wenShu (wenShuID, wenShuName, frontOrderNumber, orderNumber, departmentID) VALUES
  (0, '年号', '2026', '0', '450100'),
  (1, '处罚结案报告', '示运结', '0', '450100'),
  (2, '现场笔录', '示运笔', '0', '450100'),
  (3, '行政强制措施现场笔录', '示运强笔', '0', '450100'),
  (4, '立案审批表', '示运立', '0', '450100'),
  (5, '案件处理意见书', '示运处', '0', '450100'),
  (6, '证据登记保存清单', '示运证', '0', '450100'),
  (7, '行政强制措施审批表', '示运强审', '0', '450100'),
  (8, '行政强制措施扣押清单', '示运扣', '0', '450100'),
  (9, '解除行政强制措施决定书', '示运解', '0', '450100'),
  (10, '扣押财物退还收据（退还财物凭证）', '示运还', '0', '450100');
