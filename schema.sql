CREATE TABLE tblRoles (pkRoleId INTEGER PRIMARY KEY, RoleName TEXT);
CREATE TABLE tblPermissions (pkPermissionId INTEGER PRIMARY KEY, fkRoleId INTEGER, PageName TEXT, IsAllowed INTEGER);
