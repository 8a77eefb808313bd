// The code names the data classes of Public.DBManagement.MainDB as MainDB.X from files that only
// import Public.DBManagement (for example Public.Normalize); this alias joins that name to the
// namespace for every file.
global using MainDB = Public.DBManagement.MainDB;
