-- Catalogue data of the two resource databases that the database-update server hands out
-- (read-only on the client, opened through eNet.Access / eNet.Access_XX).
--
-- The file has two sections; each starts with a line "-- database: <file name>".
-- To build them, run every statement of a section, in order, into a new, empty SQLite file
-- of that name (for example: sqlite3 Access.mdb < section). The client looks for them in
-- <Documents>\eNet\Resource\:
--   Access.mdb     middle-school catalogue (areas, channels, classes, chapters, MDM tables)
--   Access_XX.mdb  primary-school catalogue (channels, grades, versions, chapters)
-- Integer columns are declared INT so that they read back as Int32, as from Access.

-- database: Access.mdb

CREATE TABLE Area_Province (ProvinceID INT, ProvinceName TEXT);
INSERT INTO Area_Province VALUES (1, '北京市');
INSERT INTO Area_Province VALUES (2, '上海市');
INSERT INTO Area_Province VALUES (3, '广东省');
INSERT INTO Area_Province VALUES (4, '江苏省');

CREATE TABLE Area_City (CityID INT, CityName TEXT, ProvinceID INT);
INSERT INTO Area_City VALUES (101, '北京市', 1);
INSERT INTO Area_City VALUES (201, '上海市', 2);
INSERT INTO Area_City VALUES (301, '广州市', 3);
INSERT INTO Area_City VALUES (302, '深圳市', 3);
INSERT INTO Area_City VALUES (401, '南京市', 4);

CREATE TABLE Area_District (DistrictID INT, DistrictName TEXT, ProvinceID INT, CityID INT);
INSERT INTO Area_District VALUES (10101, '海淀区', 1, 101);
INSERT INTO Area_District VALUES (10102, '朝阳区', 1, 101);
INSERT INTO Area_District VALUES (20101, '浦东新区', 2, 201);
INSERT INTO Area_District VALUES (30101, '天河区', 3, 301);
INSERT INTO Area_District VALUES (30201, '南山区', 3, 302);
INSERT INTO Area_District VALUES (40101, '鼓楼区', 4, 401);

CREATE TABLE Area_School (SchoolID INT, SchoolName TEXT, ProvinceID INT, CityID INT, DistrictID INT,
    SchoolLevel TEXT, IsGradeSchool INT, IsMiddleSchool INT, IsHighSchool INT);
INSERT INTO Area_School VALUES (1001, '北京市海淀区实验中学', 1, 101, 10101, '5', 0, 1, 1);
INSERT INTO Area_School VALUES (1002, '海淀区中关村第三小学', 1, 101, 10101, '3', 1, 0, 0);
INSERT INTO Area_School VALUES (1003, '朝阳区外国语学校', 1, 101, 10102, '5', 1, 1, 0);
INSERT INTO Area_School VALUES (2001, '浦东新区建平中学', 2, 201, 20101, '5', 0, 1, 1);
INSERT INTO Area_School VALUES (3001, '广州市天河中学', 3, 301, 30101, '5', 0, 1, 1);
INSERT INTO Area_School VALUES (3002, '深圳市南山实验学校', 3, 302, 30201, '3', 1, 1, 0);
INSERT INTO Area_School VALUES (4001, '南京市鼓楼实验中学', 4, 401, 40101, '5', 0, 1, 0);

CREATE TABLE Cl_Channel (ChannelID INT, ChannelName TEXT, OrderID INT);
INSERT INTO Cl_Channel VALUES (1, '语文', 9);
INSERT INTO Cl_Channel VALUES (2, '数学', 10);
INSERT INTO Cl_Channel VALUES (3, '英语', 11);
INSERT INTO Cl_Channel VALUES (4, '物理', 12);
INSERT INTO Cl_Channel VALUES (5, '化学', 13);
INSERT INTO Cl_Channel VALUES (7, '历史', 15);
INSERT INTO Cl_Channel VALUES (20, '精品', 20);
INSERT INTO Cl_Channel VALUES (21, '学易', 21);
INSERT INTO Cl_Channel VALUES (30, '站内公告', 30);

CREATE TABLE Cl_Class (ClassID INT, ClassName TEXT, ChannelID INT, DepartmentID INT, DisabledAdd INT,
    Depth INT, ParentID INT, ParentPath TEXT, arrChildID TEXT, OrderID INT, Version TEXT, VersionID INT);
INSERT INTO Cl_Class VALUES (101, '人教版', 2, 1, 0, 0, 0, '0', '101,102,103', 1, '人教版', 1);
INSERT INTO Cl_Class VALUES (102, '七年级上册', 2, 1, 0, 1, 101, '0,101', '102', 2, '人教版', 1);
INSERT INTO Cl_Class VALUES (103, '七年级下册', 2, 1, 0, 1, 101, '0,101', '103', 3, '人教版', 1);
INSERT INTO Cl_Class VALUES (104, '北师大版', 2, 1, 0, 0, 0, '0', '104,105', 4, '北师大版', 2);
INSERT INTO Cl_Class VALUES (105, '七年级上册', 2, 1, 0, 1, 104, '0,104', '105', 5, '北师大版', 2);
INSERT INTO Cl_Class VALUES (201, '人教版', 1, 0, 0, 0, 0, '0', '201,202,203', 1, '人教版', 1);
INSERT INTO Cl_Class VALUES (202, '七年级上册', 1, 1, 0, 1, 201, '0,201', '202', 2, '人教版', 1);
INSERT INTO Cl_Class VALUES (203, '必修上册', 1, 2, 0, 1, 201, '0,201', '203', 3, '人教版', 1);
INSERT INTO Cl_Class VALUES (301, '人教A版', 2, 2, 0, 0, 0, '0', '301,302', 6, '人教A版', 3);
INSERT INTO Cl_Class VALUES (302, '必修第一册', 2, 2, 0, 1, 301, '0,301', '302', 7, '人教A版', 3);
INSERT INTO Cl_Class VALUES (303, '旧版教材', 2, 2, 1, 0, 0, '0', '303', 8, '旧版', 4);
INSERT INTO Cl_Class VALUES (401, '人教版', 3, 0, 0, 0, 0, '0', '401,402,403', 1, '人教版', 1);
INSERT INTO Cl_Class VALUES (402, '七年级上册', 3, 1, 0, 1, 401, '0,401', '402', 2, '人教版', 1);
INSERT INTO Cl_Class VALUES (403, '必修第一册', 3, 2, 0, 1, 401, '0,401', '403', 3, '人教版', 1);
INSERT INTO Cl_Class VALUES (501, '人教版', 4, 0, 0, 0, 0, '0', '501,502,503', 1, '人教版', 1);
INSERT INTO Cl_Class VALUES (502, '八年级上册', 4, 1, 0, 1, 501, '0,501', '502', 2, '人教版', 1);
INSERT INTO Cl_Class VALUES (503, '必修第一册', 4, 2, 0, 1, 501, '0,501', '503', 3, '人教版', 1);
INSERT INTO Cl_Class VALUES (601, '人教版', 5, 0, 0, 0, 0, '0', '601,602,603', 1, '人教版', 1);
INSERT INTO Cl_Class VALUES (602, '九年级上册', 5, 1, 0, 1, 601, '0,601', '602', 2, '人教版', 1);
INSERT INTO Cl_Class VALUES (603, '必修第一册', 5, 2, 0, 1, 601, '0,601', '603', 3, '人教版', 1);
INSERT INTO Cl_Class VALUES (801, '人教版', 7, 0, 0, 0, 0, '0', '801,802,803', 1, '人教版', 1);
INSERT INTO Cl_Class VALUES (802, '七年级上册', 7, 1, 0, 1, 801, '0,801', '802', 2, '人教版', 1);
INSERT INTO Cl_Class VALUES (803, '中外历史纲要（上）', 7, 2, 0, 1, 801, '0,801', '803', 3, '人教版', 1);

CREATE TABLE Cl_Special (SpecialID INT, SpecialName TEXT, ChannelID INT, DepartmentID INT,
    Depth INT, ParentID INT, OrderID INT);
INSERT INTO Cl_Special VALUES (1, '初中数学', 2, 1, 0, 0, 1);
INSERT INTO Cl_Special VALUES (2, '有理数', 2, 1, 1, 1, 2);
INSERT INTO Cl_Special VALUES (3, '整式的加减', 2, 1, 1, 1, 3);
INSERT INTO Cl_Special VALUES (4, '初中语文', 1, 1, 0, 0, 1);
INSERT INTO Cl_Special VALUES (5, '现代文阅读', 1, 1, 1, 4, 2);
INSERT INTO Cl_Special VALUES (6, '高中数学', 2, 2, 0, 0, 1);
INSERT INTO Cl_Special VALUES (7, '集合与函数', 2, 2, 1, 6, 2);

CREATE TABLE ClD_Grade (GradeID INT, GradeName TEXT, DepartMentID INT);
INSERT INTO ClD_Grade VALUES (7, '初一', 1);
INSERT INTO ClD_Grade VALUES (8, '初二', 1);
INSERT INTO ClD_Grade VALUES (9, '初三', 1);
INSERT INTO ClD_Grade VALUES (10, '高一', 2);
INSERT INTO ClD_Grade VALUES (11, '高二', 2);
INSERT INTO ClD_Grade VALUES (12, '高三', 2);

CREATE TABLE ClD_SoftType (SoftTypeID INT, SoftType TEXT, OrderBy INT);
INSERT INTO ClD_SoftType VALUES (3, '课件', 1);
INSERT INTO ClD_SoftType VALUES (2, '教案', 2);
INSERT INTO ClD_SoftType VALUES (1, '试题试卷', 3);
INSERT INTO ClD_SoftType VALUES (4, '学案', 4);
INSERT INTO ClD_SoftType VALUES (5, '素材', 5);

CREATE TABLE ClD_SoftCate (SoftLanguageID INT, SoftTypeID INT, SoftLanguage TEXT);
INSERT INTO ClD_SoftCate VALUES (11, 3, '同步课件');
INSERT INTO ClD_SoftCate VALUES (12, 3, '复习课件');
INSERT INTO ClD_SoftCate VALUES (21, 2, '同步教案');
INSERT INTO ClD_SoftCate VALUES (101, 1, '单元测试');
INSERT INTO ClD_SoftCate VALUES (102, 1, '期中试卷');
INSERT INTO ClD_SoftCate VALUES (103, 1, '期末试卷');
INSERT INTO ClD_SoftCate VALUES (119, 1, '课时作业');

CREATE TABLE ClD_Version (VersionID INT, VersionName TEXT);
INSERT INTO ClD_Version VALUES (1, '人教版');
INSERT INTO ClD_Version VALUES (2, '北师大版');
INSERT INTO ClD_Version VALUES (3, '人教A版');

CREATE TABLE XK_Chapter (ChapterID INT, ChapterName TEXT, ChannelID INT, ClassID INT, ModuleID INT, OrderID INT, Child INT);
INSERT INTO XK_Chapter VALUES (1001, '第一章 有理数', 2, 102, 0, 1, 1);
INSERT INTO XK_Chapter VALUES (1002, '第二章 整式的加减', 2, 102, 0, 2, 1);
INSERT INTO XK_Chapter VALUES (1003, '第三章 一元一次方程', 2, 102, 0, 3, 0);
INSERT INTO XK_Chapter VALUES (2001, '第一单元', 1, 202, 0, 1, 1);
INSERT INTO XK_Chapter VALUES (2031, '第一单元', 1, 203, 0, 1, 1);
INSERT INTO XK_Chapter VALUES (4021, 'Starter Unit 1 Good morning!', 3, 402, 0, 1, 1);
INSERT INTO XK_Chapter VALUES (4031, 'Welcome Unit', 3, 403, 0, 1, 1);
INSERT INTO XK_Chapter VALUES (5021, '第一章 机械运动', 4, 502, 0, 1, 1);
INSERT INTO XK_Chapter VALUES (5031, '第一章 运动的描述', 4, 503, 0, 1, 1);
INSERT INTO XK_Chapter VALUES (6021, '第一单元 走进化学世界', 5, 602, 0, 1, 1);
INSERT INTO XK_Chapter VALUES (6031, '第一章 物质及其变化', 5, 603, 0, 1, 1);
INSERT INTO XK_Chapter VALUES (8021, '第一单元 史前时期', 7, 802, 0, 1, 1);
INSERT INTO XK_Chapter VALUES (8031, '第一单元 中华文明的起源', 7, 803, 0, 1, 1);

CREATE TABLE XK_Node (NodeID INT, NodeName TEXT, ChannelID INT, ClassID INT, ChapterID INT, OrderID INT);
INSERT INTO XK_Node VALUES (10011, '1.1 正数和负数', 2, 102, 1001, 1);
INSERT INTO XK_Node VALUES (10012, '1.2 有理数', 2, 102, 1001, 2);
INSERT INTO XK_Node VALUES (10013, '1.3 有理数的加减法', 2, 102, 1001, 3);
INSERT INTO XK_Node VALUES (10021, '2.1 整式', 2, 102, 1002, 1);
INSERT INTO XK_Node VALUES (20011, '1 春', 1, 202, 2001, 1);
INSERT INTO XK_Node VALUES (20311, '1 沁园春·长沙', 1, 203, 2031, 1);
INSERT INTO XK_Node VALUES (40211, 'Section A', 3, 402, 4021, 1);
INSERT INTO XK_Node VALUES (40311, 'Reading and Thinking', 3, 403, 4031, 1);
INSERT INTO XK_Node VALUES (50211, '1.1 长度和时间的测量', 4, 502, 5021, 1);
INSERT INTO XK_Node VALUES (50311, '1.1 质点 参考系', 4, 503, 5031, 1);
INSERT INTO XK_Node VALUES (60211, '课题1 物质的变化和性质', 5, 602, 6021, 1);
INSERT INTO XK_Node VALUES (60311, '第一节 物质的分类及转化', 5, 603, 6031, 1);
INSERT INTO XK_Node VALUES (80211, '第1课 原始农耕生活', 7, 802, 8021, 1);
INSERT INTO XK_Node VALUES (80311, '第1课 中华文明的起源与早期国家', 7, 803, 8031, 1);

CREATE TABLE Area (id INT, code TEXT, name TEXT, shortName TEXT, level TEXT, parentId TEXT);
INSERT INTO Area VALUES (1, '1', '全国', '全国', 'PROVINCE', '0');
INSERT INTO Area VALUES (2, '110000', '北京市', '北京', 'PROVINCE', '1');
INSERT INTO Area VALUES (3, '440000', '广东省', '广东', 'PROVINCE', '1');
INSERT INTO Area VALUES (4, '320000', '江苏省', '江苏', 'PROVINCE', '1');
INSERT INTO Area VALUES (5, '110100', '北京市市辖区', '北京', 'CITY', '110000');
INSERT INTO Area VALUES (6, '440100', '广州市', '广州', 'CITY', '440000');
INSERT INTO Area VALUES (7, '440300', '深圳市', '深圳', 'CITY', '440000');
INSERT INTO Area VALUES (8, '320100', '南京市', '南京', 'CITY', '320000');
INSERT INTO Area VALUES (9, '110108', '海淀区', '海淀', 'DISTRICT', '110100');
INSERT INTO Area VALUES (10, '110105', '朝阳区', '朝阳', 'DISTRICT', '110100');
INSERT INTO Area VALUES (11, '440106', '天河区', '天河', 'DISTRICT', '440100');
INSERT INTO Area VALUES (12, '440305', '南山区', '南山', 'DISTRICT', '440300');
INSERT INTO Area VALUES (13, '320106', '鼓楼区', '鼓楼', 'DISTRICT', '320100');

CREATE TABLE Catalog (id INT, name TEXT, parentId INT, textbookId INT, depth INT, ordinal INT);
INSERT INTO Catalog VALUES (1, '第一章 有理数', 0, 1, 1, 1);
INSERT INTO Catalog VALUES (2, '1.1 正数和负数', 1, 1, 2, 1);
INSERT INTO Catalog VALUES (3, '1.2 有理数', 1, 1, 2, 2);
INSERT INTO Catalog VALUES (4, '第二章 整式的加减', 0, 1, 1, 2);
INSERT INTO Catalog VALUES (5, '2.1 整式', 4, 1, 2, 1);
INSERT INTO Catalog VALUES (6, '第一单元', 0, 4, 1, 1);

CREATE TABLE Course_ChannelStage (courseId INT, channelId INT, stageId INT, subjectId INT, departmentId INT);
INSERT INTO Course_ChannelStage VALUES (1, 2, 3, 2, 1);
INSERT INTO Course_ChannelStage VALUES (2, 1, 3, 1, 1);
INSERT INTO Course_ChannelStage VALUES (3, 2, 4, 2, 2);

CREATE TABLE Course (id INT, name TEXT, stage INT, subjectId INT);
INSERT INTO Course VALUES (1, '初中数学', 3, 2);
INSERT INTO Course VALUES (2, '初中语文', 3, 1);
INSERT INTO Course VALUES (3, '高中数学', 4, 2);

CREATE TABLE ExamArea (id INT, name TEXT, year INT, stageId INT);
INSERT INTO ExamArea VALUES (1, '全国甲卷', 2024, 4);
INSERT INTO ExamArea VALUES (2, '全国乙卷', 2024, 4);
INSERT INTO ExamArea VALUES (3, '北京卷', 2024, 4);
INSERT INTO ExamArea VALUES (4, '新高考I卷', 2025, 4);

CREATE TABLE Grade (id INT, name TEXT, ordinal INT);
INSERT INTO Grade VALUES (1, '一年级', 1);
INSERT INTO Grade VALUES (2, '二年级', 2);
INSERT INTO Grade VALUES (3, '三年级', 3);
INSERT INTO Grade VALUES (4, '四年级', 4);
INSERT INTO Grade VALUES (5, '五年级', 5);
INSERT INTO Grade VALUES (6, '六年级', 6);
INSERT INTO Grade VALUES (7, '七年级', 7);
INSERT INTO Grade VALUES (8, '八年级', 8);
INSERT INTO Grade VALUES (9, '九年级', 9);
INSERT INTO Grade VALUES (10, '高一', 10);
INSERT INTO Grade VALUES (11, '高二', 11);
INSERT INTO Grade VALUES (12, '高三', 12);

CREATE TABLE KnowledgePoint (id INT, name TEXT, depth INT, parentId INT, ordinal INT, courseId INT);
INSERT INTO KnowledgePoint VALUES (1, '数与式', 1, 0, 1, 1);
INSERT INTO KnowledgePoint VALUES (2, '有理数', 2, 1, 1, 1);
INSERT INTO KnowledgePoint VALUES (3, '整式', 2, 1, 2, 1);
INSERT INTO KnowledgePoint VALUES (4, '方程与不等式', 1, 0, 2, 1);
INSERT INTO KnowledgePoint VALUES (5, '集合', 1, 0, 1, 3);

CREATE TABLE Stage (id INT, name TEXT, code INT);
INSERT INTO Stage VALUES (2, '小学', 2);
INSERT INTO Stage VALUES (3, '初中', 3);
INSERT INTO Stage VALUES (4, '高中', 4);

CREATE TABLE Subject (id INT, name TEXT, ordinal INT);
INSERT INTO Subject VALUES (1, '语文', 1);
INSERT INTO Subject VALUES (2, '数学', 2);
INSERT INTO Subject VALUES (3, '英语', 3);

CREATE TABLE TextBook (id INT, name TEXT, courseId INT, gradeId INT, versionid INT, volume TEXT, ordinal INT);
INSERT INTO TextBook VALUES (1, '数学 七年级上册', 1, 7, 1, '上册', 1);
INSERT INTO TextBook VALUES (2, '数学 七年级下册', 1, 7, 1, '下册', 2);
INSERT INTO TextBook VALUES (3, '数学 七年级上册', 1, 7, 2, '上册', 3);
INSERT INTO TextBook VALUES (4, '语文 七年级上册', 2, 7, 3, '上册', 4);
INSERT INTO TextBook VALUES (5, '数学 必修第一册', 3, 10, 5, '必修', 5);

CREATE TABLE TextBookVersion (id INT, name TEXT, courseId INT, familyId INT, ordinal INT, year INT, inUse INT);
INSERT INTO TextBookVersion VALUES (1, '人教版', 1, 1, 1, 2012, 1);
INSERT INTO TextBookVersion VALUES (2, '北师大版', 1, 2, 2, 2013, 1);
INSERT INTO TextBookVersion VALUES (3, '人教版', 2, 1, 3, 2016, 1);
INSERT INTO TextBookVersion VALUES (4, '华东师大版', 1, 3, 4, 2012, 0);
INSERT INTO TextBookVersion VALUES (5, '人教A版', 3, 1, 5, 2019, 1);

CREATE TABLE TextbookVersionFamilies (id INT, name TEXT, gradeDivision TEXT, press TEXT, ordinal INT);
INSERT INTO TextbookVersionFamilies VALUES (1, '人教版', '六三制', '人民教育出版社', 1);
INSERT INTO TextbookVersionFamilies VALUES (2, '北师大版', '六三制', '北京师范大学出版社', 2);
INSERT INTO TextbookVersionFamilies VALUES (3, '华东师大版', '六三制', '华东师范大学出版社', 3);

CREATE TABLE MIVEVOClass (ClassID INT, ClassName TEXT, ParentID INT, StageID INT, SubjectID INT, OrderID INT);
INSERT INTO MIVEVOClass VALUES (1, '人教版', 0, 3, 2, 1);
INSERT INTO MIVEVOClass VALUES (2, '七年级上册', 1, 3, 2, 2);
INSERT INTO MIVEVOClass VALUES (3, '七年级下册', 1, 3, 2, 3);
INSERT INTO MIVEVOClass VALUES (4, '通用', 0, 0, 2, 4);
INSERT INTO MIVEVOClass VALUES (5, '人教A版', 0, 4, 2, 5);

-- database: Access_XX.mdb

CREATE TABLE Cl_Channel (ChannelID INT, ChannelName TEXT, ChannelType INT);
INSERT INTO Cl_Channel VALUES (1, '语文', 1);
INSERT INTO Cl_Channel VALUES (2, '数学', 1);
INSERT INTO Cl_Channel VALUES (3, '英语', 1);
INSERT INTO Cl_Channel VALUES (4, '科学', 1);
INSERT INTO Cl_Channel VALUES (9, '站内公告', 0);

CREATE TABLE Cl_Class (ClassID INT, ClassName TEXT, ChannelID INT, RootID INT, OrderID INT);
INSERT INTO Cl_Class VALUES (11, '同步资源', 1, 1, 1);
INSERT INTO Cl_Class VALUES (12, '作文指导', 1, 0, 2);
INSERT INTO Cl_Class VALUES (21, '同步资源', 2, 1, 3);
INSERT INTO Cl_Class VALUES (22, '口算练习', 2, 0, 4);
INSERT INTO Cl_Class VALUES (31, '同步资源', 3, 1, 5);
INSERT INTO Cl_Class VALUES (41, '同步资源', 4, 1, 6);

CREATE TABLE Cl_Grade (GradeID INT, GradeName TEXT);
INSERT INTO Cl_Grade VALUES (1, '一年级');
INSERT INTO Cl_Grade VALUES (2, '二年级');
INSERT INTO Cl_Grade VALUES (3, '三年级');
INSERT INTO Cl_Grade VALUES (4, '四年级');
INSERT INTO Cl_Grade VALUES (5, '五年级');
INSERT INTO Cl_Grade VALUES (6, '六年级');

CREATE TABLE Cl_Special (SpecialID INT, SpecialName TEXT, ChannelID INT);
INSERT INTO Cl_Special VALUES (1, '识字写字', 1);
INSERT INTO Cl_Special VALUES (2, '计算', 2);
INSERT INTO Cl_Special VALUES (3, '口语交际', 3);

CREATE TABLE ClD_SoftType (SoftTypeID INT, SoftType TEXT, OrderBy INT);
INSERT INTO ClD_SoftType VALUES (3, '课件', 1);
INSERT INTO ClD_SoftType VALUES (2, '教案', 2);
INSERT INTO ClD_SoftType VALUES (1, '试题', 3);
INSERT INTO ClD_SoftType VALUES (4, '素材', 4);

CREATE TABLE ClD_SoftCate (SoftLanguageID INT, SoftTypeID INT, SoftLanguage TEXT);
INSERT INTO ClD_SoftCate VALUES (1, 3, '同步课件');
INSERT INTO ClD_SoftCate VALUES (2, 3, '复习课件');
INSERT INTO ClD_SoftCate VALUES (3, 1, '单元测试');
INSERT INTO ClD_SoftCate VALUES (4, 1, '期末试卷');

CREATE TABLE XX_SoftVersion (SoftVersionID INT, SoftVersionName TEXT, OrderID INT);
INSERT INTO XX_SoftVersion VALUES (1, '人教版', 1);
INSERT INTO XX_SoftVersion VALUES (2, '北师大版', 2);
INSERT INTO XX_SoftVersion VALUES (3, '苏教版', 3);

CREATE TABLE XX_SoftVersionDetail (SubjectID INT, SoftVersionId INT, GradeIds TEXT);
INSERT INTO XX_SoftVersionDetail VALUES (1, 1, '1,2,3,4,5,6');
INSERT INTO XX_SoftVersionDetail VALUES (2, 1, '1,2,3,4,5,6');
INSERT INTO XX_SoftVersionDetail VALUES (2, 2, '1,2,3');
INSERT INTO XX_SoftVersionDetail VALUES (3, 3, '3,4,5,6');

CREATE TABLE Xk_Chapter (ChapterID INT, ChapterName TEXT, ChannelID INT, SoftVersionID INT, GradeID INT);
INSERT INTO Xk_Chapter VALUES (1, '第一单元 识字', 1, 1, 1);
INSERT INTO Xk_Chapter VALUES (2, '第二单元 汉语拼音', 1, 1, 1);
INSERT INTO Xk_Chapter VALUES (3, '第一单元 位置', 2, 1, 1);
INSERT INTO Xk_Chapter VALUES (4, '第一单元 生活中的数', 2, 2, 1);

CREATE TABLE Xk_Node (NodeID INT, NodeName TEXT, ChannelID INT, ChapterID INT);
INSERT INTO Xk_Node VALUES (1, '天地人', 1, 1);
INSERT INTO Xk_Node VALUES (2, '金木水火土', 1, 1);
INSERT INTO Xk_Node VALUES (3, '上下前后', 2, 3);
INSERT INTO Xk_Node VALUES (4, '玩具', 2, 4);
