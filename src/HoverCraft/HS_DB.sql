-- hoverCraft database schema: the installer's HS_DB.db is made from this file
-- (sqlite3 HS_DB.db < HS_DB.sql). Columns a new project leaves unset read back as their defaults.
CREATE TABLE tblMasterProjects (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    tst_id INTEGER DEFAULT (CAST(strftime('%s', 'now') AS INTEGER)),
    projName TEXT DEFAULT '',
    master_image BLOB,
    master_image_left INTEGER DEFAULT 0,
    master_image_top INTEGER DEFAULT 0,
    prj_master1 BOOLEAN DEFAULT 0,
    prj_master2 BOOLEAN DEFAULT 0,
    prj_showhint TEXT DEFAULT '',
    prj_showpic BOOLEAN DEFAULT 0,
    prj_hintswitch BOOLEAN DEFAULT 0,
    DefaultScb INTEGER DEFAULT 0,
    masterhorizpixlstart INTEGER DEFAULT 0,
    masterhorizpixlend INTEGER DEFAULT 0,
    hasbackgroundimage BOOLEAN DEFAULT 0,
    scenedelaytimeinms INTEGER DEFAULT 0,
    controlsHTML TEXT DEFAULT '',
    controlsJS TEXT DEFAULT '',
    options BOOLEAN DEFAULT 0,
    notUsed1 BOOLEAN DEFAULT 0,
    enableVideo BOOLEAN DEFAULT 0,
    PROJECT_FOLDER TEXT DEFAULT ''
);

CREATE TABLE tblHotSpots (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    hs_spin_id INTEGER,
    hs_left INTEGER DEFAULT 0,
    hs_top INTEGER DEFAULT 0,
    hs_width INTEGER DEFAULT 0,
    hs_height INTEGER DEFAULT 0,
    hs_details TEXT DEFAULT '',
    hs_boxcolor INTEGER DEFAULT 0,
    hs_btop INTEGER DEFAULT 0,
    hs_bleft INTEGER DEFAULT 0,
    hs_bheight INTEGER DEFAULT 0,
    hs_bwidth INTEGER DEFAULT 0,
    hs_boxcenter BOOLEAN DEFAULT 0,
    hs_boxhover BOOLEAN DEFAULT 0,
    hs_boxfixed BOOLEAN DEFAULT 0,
    hs_boxcenterscreen BOOLEAN DEFAULT 0,
    hs_boxscreenright BOOLEAN DEFAULT 0,
    hs_hint TEXT DEFAULT ''
);
