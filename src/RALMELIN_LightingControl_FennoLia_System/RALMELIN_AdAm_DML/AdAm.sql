CREATE TABLE Devices (mid nvarchar(50));
CREATE TABLE TMstMLamp (mid nvarchar(50), XVCtlCode nvarchar(50));
