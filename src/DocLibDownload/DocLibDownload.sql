CREATE TABLE [DownLoadList] (
    [DId] INTEGER PRIMARY KEY AUTOINCREMENT,
    [DocId] TEXT NOT NULL,
    [Title] TEXT,
    [Site] TEXT NOT NULL,
    [status] INTEGER NOT NULL DEFAULT 0
);

CREATE TABLE [WenKuClassfy] (
    [ClassId] TEXT NOT NULL,
    [SiteID] INTEGER NOT NULL,
    [Level] TEXT NOT NULL,
    [ParentClassId] TEXT NOT NULL DEFAULT '',
    [Desc] TEXT NOT NULL DEFAULT '',
    PRIMARY KEY ([ClassId], [SiteID])
);

-- SiteID: EnumSiteType, Baidu = 0, Mbalib = 6
INSERT INTO [WenKuClassfy] ([ClassId], [SiteID], [Level], [ParentClassId], [Desc]) VALUES
    ('1', 0, '1', '', '专业资料'),
    ('11', 0, '2', '1', '经管营销'),
    ('111', 0, '3', '11', '财务管理'),
    ('112', 0, '3', '11', '市场营销'),
    ('2', 0, '1', '', '教育频道'),
    ('21', 0, '2', '2', '高等教育'),
    ('211', 0, '3', '21', '工学'),
    ('5', 6, '1', '', '管理'),
    ('51', 6, '2', '5', '战略管理'),
    ('511', 6, '3', '51', '竞争战略'),
    ('52', 6, '2', '5', '人力资源'),
    ('521', 6, '3', '52', '绩效管理');
