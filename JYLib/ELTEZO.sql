-- ELTEZO 数据库结构与初始数据（SQLite）。SQLiteHelper.CreateDatabase 在数据库文件不存在时执行本脚本。
-- 名称的第一个字符是菜单的排列顺序，界面上不显示（FrmMain 用 Substring(1) 去掉）。

-- 区域
CREATE TABLE sys_EquipGroup (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Name TEXT NOT NULL DEFAULT '',
    Remark TEXT DEFAULT '',
    ScreenStyle TEXT DEFAULT '',
    CreateDate DATETIME DEFAULT (datetime('now', 'localtime'))
);

-- 设备：Io 通道序号（0 起），IOMode 0 输出 1 输入，LinkMode 0 串口 1 TCP服务端 2 TCP客户端，
-- va/vb/vc/UNIT 模拟量换算，ImageIndexOn/Off/OffLine 为状态图标的文件名
CREATE TABLE sys_Equip (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Name TEXT NOT NULL DEFAULT '',
    GroupID INTEGER NOT NULL DEFAULT 0,
    Team TEXT DEFAULT '',
    Addr INTEGER DEFAULT 1,
    Io INTEGER DEFAULT 0,
    IOMode INTEGER DEFAULT 0,
    LinkMode INTEGER DEFAULT 0,
    Serial TEXT DEFAULT '',
    Ip TEXT DEFAULT '',
    Ipport INTEGER DEFAULT 0,
    IsTiming INTEGER DEFAULT 0,
    va DOUBLE DEFAULT 1,
    vb DOUBLE DEFAULT 0,
    vc INTEGER DEFAULT 0,
    UNIT TEXT DEFAULT '',
    ImageIndexOn TEXT DEFAULT '',
    ImageIndexOff TEXT DEFAULT '',
    ImageIndexOffLine TEXT DEFAULT '',
    Remark TEXT DEFAULT '',
    CreateDate DATETIME DEFAULT (datetime('now', 'localtime'))
);

-- 设备定时：WorkMode 0 禁用 1 小时 2 日期 3 星期；BeginTime/EndTime 为 'yyyy-MM-dd HH:mm:ss'；
-- DOTime 为零点起的分钟数，DOState 0 禁用 1 关闭 2 打开；Week1（星期一）… Week7（星期日）为 0/1
CREATE TABLE sys_EquipTiming (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    EquipID INTEGER NOT NULL,
    WorkMode INTEGER DEFAULT 0,
    BeginTime DATETIME,
    EndTime DATETIME,
    DOTime1 INTEGER DEFAULT 0, DOTime2 INTEGER DEFAULT 0, DOTime3 INTEGER DEFAULT 0, DOTime4 INTEGER DEFAULT 0,
    DOState1 INTEGER DEFAULT 0, DOState2 INTEGER DEFAULT 0, DOState3 INTEGER DEFAULT 0, DOState4 INTEGER DEFAULT 0,
    Week1 INTEGER DEFAULT 0, Week2 INTEGER DEFAULT 0, Week3 INTEGER DEFAULT 0, Week4 INTEGER DEFAULT 0,
    Week5 INTEGER DEFAULT 0, Week6 INTEGER DEFAULT 0, Week7 INTEGER DEFAULT 0,
    Remark TEXT DEFAULT ''
);

-- 主菜单（功能区页）
CREATE TABLE sys_MenuGroup (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Name TEXT NOT NULL DEFAULT '',
    ICO TEXT DEFAULT '',
    CreateDate DATETIME DEFAULT (datetime('now', 'localtime'))
);

-- 功能：FrmUrl 为 JYPlug-in 下的模块文件，ICO 为 Image/Menu 下的图标文件名，Remark 为模块参数
CREATE TABLE sys_Function (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Name TEXT NOT NULL DEFAULT '',
    FrmUrl TEXT DEFAULT '',
    GroupID INTEGER NOT NULL DEFAULT 0,
    SubMenuName TEXT DEFAULT '',
    Remark TEXT DEFAULT '',
    ICO TEXT DEFAULT '',
    IsAutoLoad TEXT DEFAULT 'N',
    CreateDate DATETIME DEFAULT (datetime('now', 'localtime'))
);

-- 用户组：ID 即用户的 Authority（0 权限最高）
CREATE TABLE sys_UserGroup (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Name TEXT NOT NULL DEFAULT ''
);

-- 用户：UserPassword = DES.DESEncrypt(密码, "KEY_PFX" + Authority)
CREATE TABLE sys_User (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Name TEXT NOT NULL UNIQUE,
    UserPassword TEXT DEFAULT '',
    Authority INTEGER NOT NULL DEFAULT 3,
    IsEnabled TEXT DEFAULT 'Y',
    Remark TEXT DEFAULT '',
    CreateDate DATETIME DEFAULT (datetime('now', 'localtime'))
);

-- 权限：用户组可以使用的功能
CREATE TABLE sys_Role (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    UserGroupID INTEGER NOT NULL,
    FunctionID INTEGER NOT NULL,
    UNIQUE (UserGroupID, FunctionID)
);

INSERT INTO sys_UserGroup (ID, Name) VALUES (0, '超级管理员'), (1, '管理员'), (2, '操作员'), (3, '监视员');

INSERT INTO sys_MenuGroup (ID, Name, ICO) VALUES (1, '1系统管理', 'menu.png');

INSERT INTO sys_Function (ID, Name, FrmUrl, GroupID, SubMenuName, Remark, ICO, IsAutoLoad) VALUES
    (1, '1区域设备', 'appEquip.dll', 1, '1设备管理', '', 'area.png', 'N'),
    (2, '2设备信息', 'sysEquip.dll', 1, '1设备管理', '', 'equip.png', 'N'),
    (3, '1软件子菜单', 'sysFunction.dll', 1, '2系统设置', '', 'menu.png', 'N'),
    (4, '2用户信息', 'sysUser.dll', 1, '2系统设置', '', 'user.png', 'N'),
    (5, '3用户权限', 'sysUserRole.dll', 1, '2系统设置', '', 'role.png', 'N');

INSERT INTO sys_Role (UserGroupID, FunctionID) SELECT 0, ID FROM sys_Function;

-- 密码 admin：DES.DESEncrypt("admin", "KEY_PFX0") 的结果（Base64）
INSERT INTO sys_User (Name, UserPassword, Authority, IsEnabled, Remark) VALUES ('admin', 'sju2p6z8VvI=', 0, 'Y', '系统管理员');
