// The code names the data classes as MainDB.X and the data layer as DBManagement.X from files that
// only import Public or Public.DBManagement, which do not bring nested namespaces into scope.
global using DBManagement = Public.DBManagement;
global using MainDB = Public.DBManagement.MainDB;
