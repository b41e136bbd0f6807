$1 TYPE dbo.StringList AS TABLE (Item nvarchar(50))
