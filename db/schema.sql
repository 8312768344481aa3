create schema dbo;
