-- Stand-in for the DalriRia web shop's database: dalririadb on the shop's SQL Server, which
-- Public.PublicVars.GetDalriRiaConString names. stubs/SqlServer/server runs this file each time it
-- starts, so the shop's screens find the database as the shop's server keeps it: the tables that
-- Public.UpdateDalriRia makes in it (with the columns its DoUpdate adds), as the SqlClient stand-in
-- spells them for MariaDB.
-- A database or table already there is kept.
CREATE DATABASE IF NOT EXISTS dalririadb;
USE dalririadb;
CREATE TABLE IF NOT EXISTS Brand (pk bigint AUTO_INCREMENT PRIMARY KEY, name nvarchar(50), code bigint);
CREATE TABLE IF NOT EXISTS Customers (pk bigint AUTO_INCREMENT PRIMARY KEY, name nvarchar(50), code bigint, userName nvarchar(50),
  password nvarchar(50), type nvarchar(50), mobile nvarchar(50), address longtext, active bigint);
CREATE TABLE IF NOT EXISTS Model (pk bigint AUTO_INCREMENT PRIMARY KEY, name nvarchar(50), code bigint, brandCode bigint, fileName nvarchar(100));
CREATE TABLE IF NOT EXISTS ProductGroups1 (pk bigint AUTO_INCREMENT PRIMARY KEY, name nvarchar(50), code bigint, fpCode bigint);
CREATE TABLE IF NOT EXISTS ProductGroups2 (pk bigint AUTO_INCREMENT PRIMARY KEY, name nvarchar(50), code bigint, fpCode bigint, group1PK bigint);
CREATE TABLE IF NOT EXISTS ProductImages (pk bigint AUTO_INCREMENT PRIMARY KEY, productPK bigint, fileName nvarchar(200), address longtext, alttext nvarchar(100));
CREATE TABLE IF NOT EXISTS ProductProperty (pk bigint AUTO_INCREMENT PRIMARY KEY, Name nvarchar(50));
CREATE TABLE IF NOT EXISTS Products (pk bigint AUTO_INCREMENT PRIMARY KEY, Name nvarchar(100), serial nvarchar(50), owner bigint, pkHesabdari bigint,
  price double, model bigint, shortDescription longtext, longDescription longtext, `percent` double, englishName nvarchar(100), active bigint,
  fpCode bigint, priceText nvarchar(50), brand1Code bigint, brand2Code bigint, ersal longtext, quarantee longtext, minForooshPrice double DEFAULT 0,
  code bigint, countryCode bigint, typeCode bigint, brandCode bigint);
CREATE TABLE IF NOT EXISTS ProductsBrand1 (pk bigint AUTO_INCREMENT PRIMARY KEY, Name nvarchar(50), code bigint);
CREATE TABLE IF NOT EXISTS ProductsBrand2 (pk bigint AUTO_INCREMENT PRIMARY KEY, Name nvarchar(50), code bigint);
CREATE TABLE IF NOT EXISTS ProductToGroup (pk bigint AUTO_INCREMENT PRIMARY KEY, group2PK bigint, productPK bigint);
CREATE TABLE IF NOT EXISTS ProductToProperty (pk bigint AUTO_INCREMENT PRIMARY KEY, propertyPK bigint, productPK bigint, name longtext, mainProperty bigint);
CREATE TABLE IF NOT EXISTS ProductToModel (pk bigint AUTO_INCREMENT PRIMARY KEY, modelCode bigint, productPK bigint);
CREATE TABLE IF NOT EXISTS ProductCountry (pk bigint AUTO_INCREMENT PRIMARY KEY, name nvarchar(100), code bigint);
CREATE TABLE IF NOT EXISTS ProductType (pk bigint AUTO_INCREMENT PRIMARY KEY, name nvarchar(100), code bigint);
CREATE TABLE IF NOT EXISTS ProductBrand (pk bigint AUTO_INCREMENT PRIMARY KEY, name nvarchar(100), code bigint);
CREATE TABLE IF NOT EXISTS FactorHeader (pk bigint AUTO_INCREMENT PRIMARY KEY, date nvarchar(25), factorType nvarchar(50), code bigint, customerPK bigint,
  finalPrice double, fish nvarchar(50), winfactorPK bigint DEFAULT 0);
CREATE TABLE IF NOT EXISTS FactorBody (pk bigint AUTO_INCREMENT PRIMARY KEY, headerPK bigint, productPK bigint, quantity double, uniqPrice double,
  totalPrice1 double, totalPrice2 double, totalPrice3 double);
