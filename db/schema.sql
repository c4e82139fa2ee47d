-- =============================================================================
-- db/schema.sql - the SQL Server schema of the waste weighing station
-- (namespace DXApplication1): tables, reference rows and stored procedures.
--
-- The same file creates both databases the program talks to: the local
-- ("offline") one and the central ("online") one. FrmTransferProcess copies
-- whole rows between them, matching rows by pkid and comparing update_at, so
-- every table it touches has pkid and update_at; the three tables it uploads
-- (Weighing_Compound, Weighing_Orders, Waste_Data) also have is_upload, which
-- new rows get as 0 (not yet uploaded).
--
-- The code stores dates and times as text 'yyyy-MM-dd' / 'yyyy-MM-dd HH:mm:ss',
-- so queries that compare by day use CAST(col AS DATE).
--
-- Written in the T-SQL subset the SQL Server stand-in (stubs/SqlServer) runs:
-- batches split by GO, CREATE TABLE without foreign keys, INSERT ... VALUES,
-- SET IDENTITY_INSERT, and procedures made of plain SELECT statements.
-- Ids that point at another table are plain INT columns (0 = none).
-- The download inserts online rows with their pkid; the stand-in accepts that
-- as it is, a real SQL Server would need IDENTITY_INSERT for those tables.
-- =============================================================================

-- -----------------------------------------------------------------------------
-- Master tables (downloaded from the online database by FrmTransferProcess)
-- -----------------------------------------------------------------------------

-- Waste categories ("Danh mục phế thải").
CREATE TABLE Tbl_Waste_Management_Categories_Information (
    pkid INT IDENTITY(1,1) PRIMARY KEY,
    category_name NVARCHAR(255) NULL,
    created_at DATETIME NULL DEFAULT (GETDATE()),
    update_at DATETIME NULL DEFAULT (GETDATE())
)
GO

-- Contractors ("Thông tin nhà thầu"): the companies waste is delivered to, and
-- the plant's own company as the delivering side of the documents.
-- is_export = 1: delivering side (bên giao); 0: receiving side (bên nhận).
-- FrmDocumenty filters with DataTable.Select("is_export = 1"), so it is an INT.
CREATE TABLE Tbl_Waste_Management_Contractors_Information (
    pkid INT IDENTITY(1,1) PRIMARY KEY,
    contractor_name NVARCHAR(255) NULL,
    contractor_full_name NVARCHAR(500) NULL,
    facility_address NVARCHAR(500) NULL,
    office_address NVARCHAR(500) NULL,
    phone_number NVARCHAR(50) NULL,
    environmental_permit_number NVARCHAR(255) NULL,
    hazardous_waste_management_code NVARCHAR(255) NULL,
    is_export INT NOT NULL DEFAULT 0,
    created_at DATETIME NULL DEFAULT (GETDATE()),
    update_at DATETIME NULL DEFAULT (GETDATE())
)
GO

-- Dashboard columns ("Bảng điều khiển"): each name is a header in row 4 of the
-- dashboard workbook (template\Dashboard\template.xlsx).
CREATE TABLE Tbl_Waste_Management_Dashboard_Information (
    pkid INT IDENTITY(1,1) PRIMARY KEY,
    dashboard_column_name NVARCHAR(255) NULL,
    created_at DATETIME NULL DEFAULT (GETDATE()),
    update_at DATETIME NULL DEFAULT (GETDATE())
)
GO

-- Departments ("Thông tin phòng ban").
CREATE TABLE Tbl_Waste_Management_Department_Information (
    pkid INT IDENTITY(1,1) PRIMARY KEY,
    department_name NVARCHAR(255) NULL,
    created_at DATETIME NULL DEFAULT (GETDATE()),
    update_at DATETIME NULL DEFAULT (GETDATE())
)
GO

-- Factories ("Thông tin nhà máy"). Today's receiving order uses factory 1.
CREATE TABLE Tbl_Waste_Management_Factories_Information (
    pkid INT IDENTITY(1,1) PRIMARY KEY,
    factory_code NVARCHAR(50) NULL,
    factory_name NVARCHAR(255) NULL,
    created_at DATETIME NULL DEFAULT (GETDATE()),
    update_at DATETIME NULL DEFAULT (GETDATE())
)
GO

-- A department in a factory ("Thông tin phòng ban thuộc nhà máy"): where a
-- received waste comes from. department_factory_name is the name shown; when it
-- is empty the procedures show the department's name.
CREATE TABLE Tbl_Waste_Management_Department_Factory_Information (
    pkid INT IDENTITY(1,1) PRIMARY KEY,
    department_id INT NOT NULL DEFAULT 0,
    factory_id INT NOT NULL DEFAULT 0,
    department_factory_name NVARCHAR(255) NULL,
    created_at DATETIME NULL DEFAULT (GETDATE()),
    update_at DATETIME NULL DEFAULT (GETDATE())
)
GO

-- Trolleys ("Thông tin xe đẩy"), looked up by trolley_code for "CÂN XE ĐẨY".
CREATE TABLE Tbl_Waste_Management_Trolley_Information (
    pkid INT IDENTITY(1,1) PRIMARY KEY,
    trolley_code NVARCHAR(100) NULL,
    trolley_name NVARCHAR(255) NULL,
    trolley_weight DECIMAL(18,2) NULL DEFAULT 0,
    created_at DATETIME NULL DEFAULT (GETDATE()),
    update_at DATETIME NULL DEFAULT (GETDATE())
)
GO

-- Trucks ("Thông tin xe tải") that carry deliveries; payload_capacity (kg) is
-- the load limit FrmMain checks against.
CREATE TABLE Tbl_Waste_Management_Vehicles_Information (
    pkid INT IDENTITY(1,1) PRIMARY KEY,
    vehicle_plate NVARCHAR(50) NULL,
    payload_capacity DECIMAL(18,2) NULL DEFAULT 0,
    contractor_id INT NOT NULL DEFAULT 0,
    created_at DATETIME NULL DEFAULT (GETDATE()),
    update_at DATETIME NULL DEFAULT (GETDATE())
)
GO

-- Treatment methods ("Kiểu cách xử lý", as FrmTransferProcess calls this
-- table): Waste_Code_Information.treatment_id and Weighing_Compound.treatment_id
-- point here. Each treatment_name is a header in row 6 of the dashboard
-- workbook, under its dashboard column.
CREATE TABLE Tbl_Waste_Management_Weighing_Classifications (
    pkid INT IDENTITY(1,1) PRIMARY KEY,
    treatment_name NVARCHAR(255) NULL,
    created_at DATETIME NULL DEFAULT (GETDATE()),
    update_at DATETIME NULL DEFAULT (GETDATE())
)
GO

-- Waste codes ("Thông tin mã chất thải"): what a waste is and how it is
-- counted. SaveData reads every column (t2.*) to key the day's compound row, so
-- the five ids are NOT NULL (0 = none): the code writes them into SQL unquoted.
-- classification_id is a grouping number the code only copies into the
-- compound key; it has no lookup table.
CREATE TABLE Tbl_Waste_Management_Waste_Code_Information (
    pkid INT IDENTITY(1,1) PRIMARY KEY,
    waste_code NVARCHAR(100) NULL,
    waste_name_internal NVARCHAR(500) NULL,
    waste_name_external NVARCHAR(500) NULL,
    hazardous_waste_code NVARCHAR(100) NULL,
    category_id INT NOT NULL DEFAULT 0,
    characteristic_id INT NOT NULL DEFAULT 0,
    classification_id INT NOT NULL DEFAULT 0,
    treatment_id INT NOT NULL DEFAULT 0,
    dashboard_column_id INT NOT NULL DEFAULT 0,
    created_at DATETIME NULL DEFAULT (GETDATE()),
    update_at DATETIME NULL DEFAULT (GETDATE())
)
GO

-- Wastes as scanned ("Thông tin mã chất thải"): one QR code (waste_qr_code)
-- per waste code, direction (weighing type), weighing method and source
-- (department for receiving, contractor for delivering), with its pack weights.
-- weight_pack_1/2: packaging weights (for "CÂN XE ĐẨY" deliveries
-- weight_pack_1 is the trolley weight); weight_per_item: unit weight for
-- "CÂN ĐẾM"; coefficient: kg per bar for "VẠCH BỂ".
-- Waste_Data.waste_id is this table's pkid.
CREATE TABLE Tbl_Waste_Management_Waste_Information (
    pkid INT IDENTITY(1,1) PRIMARY KEY,
    waste_qr_code NVARCHAR(100) NULL,
    waste_code_id INT NOT NULL DEFAULT 0,
    weighing_type_id INT NOT NULL DEFAULT 0,
    weighing_method_id INT NOT NULL DEFAULT 0,
    department_factory_id INT NOT NULL DEFAULT 0,
    contractor_id INT NOT NULL DEFAULT 0,
    weight_pack_1 DECIMAL(18,2) NULL DEFAULT 0,
    weight_pack_2 DECIMAL(18,2) NULL DEFAULT 0,
    weight_per_item DECIMAL(18,2) NULL DEFAULT 0,
    coefficient DECIMAL(18,4) NULL DEFAULT 0,
    is_use BIT NOT NULL DEFAULT 1,
    created_at DATETIME NULL DEFAULT (GETDATE()),
    update_at DATETIME NULL DEFAULT (GETDATE())
)
GO

-- Waste characteristics ("Đặc điểm cân đo"); FrmDocumenty compares the name
-- with "nguy hại" (hazardous).
CREATE TABLE Tbl_Waste_Management_Weighing_Characteristics (
    pkid INT IDENTITY(1,1) PRIMARY KEY,
    characteristic_name NVARCHAR(255) NULL,
    created_at DATETIME NULL DEFAULT (GETDATE()),
    update_at DATETIME NULL DEFAULT (GETDATE())
)
GO

-- Weighing methods ("Kiểu cách cân đo"); FrmMain compares the names.
CREATE TABLE Tbl_Waste_Management_Weighing_Methods (
    pkid INT IDENTITY(1,1) PRIMARY KEY,
    weighing_method_name NVARCHAR(255) NULL,
    created_at DATETIME NULL DEFAULT (GETDATE()),
    update_at DATETIME NULL DEFAULT (GETDATE())
)
GO

-- Weighing types ("Loại cân đo"): INPUT = receiving (NHAN), anything else =
-- delivering (GIAO).
CREATE TABLE Tbl_Waste_Management_Weighing_Types (
    pkid INT IDENTITY(1,1) PRIMARY KEY,
    weighing_type_name NVARCHAR(50) NULL,
    created_at DATETIME NULL DEFAULT (GETDATE()),
    update_at DATETIME NULL DEFAULT (GETDATE())
)
GO

-- -----------------------------------------------------------------------------
-- Station data (uploaded to the online database by FrmTransferProcess)
-- -----------------------------------------------------------------------------

-- Weighing orders ("Dữ liệu lệnh cân"): one receiving order per day, named
-- yyyyMMdd-F1-NHAN, created by FrmMain, and the delivery orders declared in
-- FrmWeighingOrder. contractor_id / vehicle_id 0 mean none.
-- number_of_report is the document number FrmDocumenty shows.
CREATE TABLE Tbl_Waste_Management_Weighing_Orders (
    pkid INT IDENTITY(1,1) PRIMARY KEY,
    weighing_order_name NVARCHAR(255) NULL,
    factory_id INT NOT NULL DEFAULT 0,
    contractor_id INT NOT NULL DEFAULT 0,
    vehicle_id INT NOT NULL DEFAULT 0,
    weighing_type_id INT NOT NULL DEFAULT 0,
    shift_name NVARCHAR(50) NULL,
    process_date DATE NULL,
    number_of_report NVARCHAR(100) NULL,
    created_at DATETIME NULL DEFAULT (GETDATE()),
    update_at DATETIME NULL DEFAULT (GETDATE()),
    is_upload BIT NOT NULL DEFAULT 0
)
GO

-- Weighings ("Dữ liệu cân"): one row per saved weighing. waste_id is
-- Waste_Information.pkid; caculator_type is "Tự động" (from the scale) or
-- "Thao tác" (typed in); operator_id is the operator's full name;
-- trolley_id 0 = no trolley; is_use = 0 hides a row from the lists.
CREATE TABLE Tbl_Waste_Management_Waste_Data (
    pkid INT IDENTITY(1,1) PRIMARY KEY,
    waste_id INT NOT NULL DEFAULT 0,
    weighing_order_id INT NOT NULL DEFAULT 0,
    caculator_type NVARCHAR(50) NULL,
    gross_weight DECIMAL(18,2) NULL DEFAULT 0,
    tare_weight DECIMAL(18,2) NULL DEFAULT 0,
    net_weight DECIMAL(18,2) NULL DEFAULT 0,
    number_of_pallets INT NULL DEFAULT 0,
    number_of_bars INT NULL DEFAULT 0,
    trolley_id INT NULL DEFAULT 0,
    operator_id NVARCHAR(255) NULL,
    is_use BIT NOT NULL DEFAULT 1,
    created_at DATETIME NULL DEFAULT (GETDATE()),
    update_at DATETIME NULL DEFAULT (GETDATE()),
    is_upload BIT NOT NULL DEFAULT 0
)
GO

-- Daily totals ("Dữ liệu lưu trữ theo ngày"): net weight per day (compound_date)
-- and per waste code, category, treatment, weighing type, characteristic,
-- classification and dashboard column; SaveData adds each weighing to it.
CREATE TABLE Tbl_Waste_Management_Weighing_Compound (
    pkid INT IDENTITY(1,1) PRIMARY KEY,
    net_weight DECIMAL(18,2) NULL DEFAULT 0,
    waste_code_id INT NOT NULL DEFAULT 0,
    category_id INT NOT NULL DEFAULT 0,
    treatment_id INT NOT NULL DEFAULT 0,
    weighing_type_id INT NOT NULL DEFAULT 0,
    characteristic_id INT NOT NULL DEFAULT 0,
    classification_id INT NOT NULL DEFAULT 0,
    dashboard_column_id INT NOT NULL DEFAULT 0,
    compound_date DATE NULL,
    created_at DATETIME NULL DEFAULT (GETDATE()),
    update_at DATETIME NULL DEFAULT (GETDATE()),
    is_upload BIT NOT NULL DEFAULT 0
)
GO

-- -----------------------------------------------------------------------------
-- Station settings (local only)
-- -----------------------------------------------------------------------------

-- Folders the program writes to and reads templates from; the code reads the
-- first row only.
CREATE TABLE Tbl_Waste_Management_General_Settings (
    pkid INT IDENTITY(1,1) PRIMARY KEY,
    dashboard_path NVARCHAR(500) NULL,
    ticket_path NVARCHAR(500) NULL,
    document_path NVARCHAR(500) NULL,
    template_path NVARCHAR(500) NULL,
    created_at DATETIME NULL DEFAULT (GETDATE()),
    update_at DATETIME NULL DEFAULT (GETDATE())
)
GO

-- =============================================================================
-- Reference rows. update_at is fixed, so the offline and the online database
-- built from this file hold equal rows and the sync has nothing to update.
-- =============================================================================

-- Weighing types: FrmMain creates today's receiving order with type 1 and
-- maps the name "INPUT" to NHAN; FrmTransferProcess treats type 1 as receiving.
SET IDENTITY_INSERT Tbl_Waste_Management_Weighing_Types ON;
INSERT INTO Tbl_Waste_Management_Weighing_Types (pkid, weighing_type_name, created_at, update_at) VALUES
    (1, N'INPUT', '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    (2, N'OUTPUT', '2024-01-01 00:00:00', '2024-01-01 00:00:00');
SET IDENTITY_INSERT Tbl_Waste_Management_Weighing_Types OFF;
GO

-- Weighing methods, spelt exactly as FrmMain compares them; "CÂN TỪ TRẠM CÂN"
-- must be 6 (FrmMain tests weighing_method_id = 6). FrmMain shortens
-- "THÙNG PHUY VÀ PALLET" to "PHUY VÀ PALLET" on screen.
SET IDENTITY_INSERT Tbl_Waste_Management_Weighing_Methods ON;
INSERT INTO Tbl_Waste_Management_Weighing_Methods (pkid, weighing_method_name, created_at, update_at) VALUES
    (1, N'CÂN THƯỜNG', '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    (2, N'CÂN ĐẾM', '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    (3, N'VẠCH BỂ', '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    (4, N'BAO BÌ', '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    (5, N'CÂN XE ĐẨY', '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    (6, N'CÂN TỪ TRẠM CÂN', '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    (7, N'THÙNG PHUY VÀ PALLET', '2024-01-01 00:00:00', '2024-01-01 00:00:00');
SET IDENTITY_INSERT Tbl_Waste_Management_Weighing_Methods OFF;
GO

-- Factory 1: the factory of today's receiving order (yyyyMMdd-F1-NHAN).
SET IDENTITY_INSERT Tbl_Waste_Management_Factories_Information ON;
INSERT INTO Tbl_Waste_Management_Factories_Information (pkid, factory_code, factory_name, created_at, update_at) VALUES
    (1, N'F1', N'Nhà máy F1', '2024-01-01 00:00:00', '2024-01-01 00:00:00');
SET IDENTITY_INSERT Tbl_Waste_Management_Factories_Information OFF;
GO

-- Contractors FrmDocumenty finds by name (its six documents): ALVARIA VIETNAM
-- is the delivering side of every document; Thuận Thành, Thăng Long and
-- Tân Thuận Phong receive. "ALVARIA VIETNAM" and "Thuận Thành" are also
-- compared case-sensitively, so keep these spellings. Addresses, phone
-- numbers and permit numbers are left empty for the online master data.
SET IDENTITY_INSERT Tbl_Waste_Management_Contractors_Information ON;
INSERT INTO Tbl_Waste_Management_Contractors_Information (pkid, contractor_name, contractor_full_name, facility_address, office_address, phone_number, environmental_permit_number, hazardous_waste_management_code, is_export, created_at, update_at) VALUES
    (1, N'ALVARIA VIETNAM', N'ALVARIA VIETNAM', N'', N'', N'', N'', N'', 1, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    (2, N'Thuận Thành', N'Thuận Thành', N'', N'', N'', N'', N'', 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    (3, N'Thăng Long', N'Thăng Long', N'', N'', N'', N'', N'', 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    (4, N'Tân Thuận Phong', N'Tân Thuận Phong', N'', N'', N'', N'', N'', 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00');
SET IDENTITY_INSERT Tbl_Waste_Management_Contractors_Information OFF;
GO

-- Characteristics: FrmDocumenty picks the hazardous documents for "Nguy hại".
SET IDENTITY_INSERT Tbl_Waste_Management_Weighing_Characteristics ON;
INSERT INTO Tbl_Waste_Management_Weighing_Characteristics (pkid, characteristic_name, created_at, update_at) VALUES
    (1, N'Nguy hại', '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    (2, N'Thông thường', '2024-01-01 00:00:00', '2024-01-01 00:00:00');
SET IDENTITY_INSERT Tbl_Waste_Management_Weighing_Characteristics OFF;
GO

-- Dashboard columns: the row-4 headers of the dashboard template.
SET IDENTITY_INSERT Tbl_Waste_Management_Dashboard_Information ON;
INSERT INTO Tbl_Waste_Management_Dashboard_Information (pkid, dashboard_column_name, created_at, update_at) VALUES
    (1, N'Chất thải nguy hại', '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    (2, N'Chất thải công nghiệp thông thường', '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    (3, N'Phế liệu tái chế', '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    (4, N'Chất thải sinh hoạt', '2024-01-01 00:00:00', '2024-01-01 00:00:00');
SET IDENTITY_INSERT Tbl_Waste_Management_Dashboard_Information OFF;
GO

-- Treatments: the row-6 headers of the dashboard template.
SET IDENTITY_INSERT Tbl_Waste_Management_Weighing_Classifications ON;
INSERT INTO Tbl_Waste_Management_Weighing_Classifications (pkid, treatment_name, created_at, update_at) VALUES
    (1, N'Tái chế', '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    (2, N'Đốt', '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    (3, N'Chôn lấp', '2024-01-01 00:00:00', '2024-01-01 00:00:00');
SET IDENTITY_INSERT Tbl_Waste_Management_Weighing_Classifications OFF;
GO

-- Settings. The paths are relative, so they resolve against the working
-- directory: start the program from its exe folder (cd to it) and the
-- templates copied beside the exe (template/...) are found and the output
-- lands in data/... there. Forward slashes, because they work on Windows as
-- well as on Linux, while under Mono 6.8 File.Exists/FileInfo.Exists do not
-- apply MONO_IOMAP=all to backslashes (opening a file does): FrmDocumenty tests
-- File.Exists(Path.Combine(template_path, name)) and
-- File.Exists(Path.Combine(ticket_path, yyyyMMdd, order + ".xlsx")), and
-- SaveDataDashboard File.Exists(Path.Combine(dashboard_path, "Daily_Waste_yyyy.xlsx")).
-- ticket_path holds the tickets FrmMain writes (ticket_path\yyyyMMdd\<order>.xlsx)
-- and FrmDocumenty attaches; document_path receives FrmDocumenty's documents;
-- template_path holds FrmDocumenty's six document templates.
INSERT INTO Tbl_Waste_Management_General_Settings (dashboard_path, ticket_path, document_path, template_path, created_at, update_at) VALUES
    (N'data/dashboard', N'data/ticket', N'data/document', N'template/Document', '2024-01-01 00:00:00', '2024-01-01 00:00:00');
GO

-- =============================================================================
-- Stored procedures
-- =============================================================================

-- FrmMain.LoadDataDefault: today's weighing orders (process_date = today) for
-- the order lookup. LEFT JOINs, so today's receiving order (contractor 0,
-- vehicle 0) is listed too; payload_capacity is the truck's (0 without one).
CREATE PROCEDURE sp_GetDataWeighingOrderDefault
AS
BEGIN
    SET NOCOUNT ON;
    SELECT o.pkid,
           o.weighing_order_name,
           o.process_date,
           o.factory_id,
           f.factory_name,
           o.contractor_id,
           c.contractor_name,
           o.vehicle_id,
           v.vehicle_plate,
           ISNULL(v.payload_capacity, 0) AS payload_capacity,
           o.weighing_type_id,
           t.weighing_type_name,
           o.shift_name,
           o.number_of_report
    FROM Tbl_Waste_Management_Weighing_Orders o
    LEFT JOIN Tbl_Waste_Management_Factories_Information f ON o.factory_id = f.pkid
    LEFT JOIN Tbl_Waste_Management_Contractors_Information c ON o.contractor_id = c.pkid
    LEFT JOIN Tbl_Waste_Management_Vehicles_Information v ON o.vehicle_id = v.pkid
    LEFT JOIN Tbl_Waste_Management_Weighing_Types t ON o.weighing_type_id = t.pkid
    WHERE CAST(o.process_date AS DATE) = CAST(GETDATE() AS DATE)
    ORDER BY o.pkid;
END
GO

-- FrmMain.LoadDataGridView: the weighings of one order, in the columns of the
-- main grid (FrmMain.InitGridView), oldest first. index_increment is 0 here;
-- the code numbers the rows.
CREATE PROCEDURE sp_GetDataWaste
    @weighingOrderId INT
AS
BEGIN
    SET NOCOUNT ON;
    SELECT 0 AS index_increment,
           wi.waste_qr_code,
           wi.waste_code_id,
           wi.weighing_method_id,
           wc.waste_name_internal,
           COALESCE(NULLIF(df.department_factory_name, N''), dp.department_name) AS department_factory_name,
           c.contractor_name,
           wm.weighing_method_name,
           wd.number_of_bars,
           wd.number_of_pallets,
           wd.gross_weight,
           wd.tare_weight,
           wd.net_weight,
           wd.created_at
    FROM Tbl_Waste_Management_Waste_Data wd
    LEFT JOIN Tbl_Waste_Management_Waste_Information wi ON wd.waste_id = wi.pkid
    LEFT JOIN Tbl_Waste_Management_Waste_Code_Information wc ON wi.waste_code_id = wc.pkid
    LEFT JOIN Tbl_Waste_Management_Department_Factory_Information df ON wi.department_factory_id = df.pkid
    LEFT JOIN Tbl_Waste_Management_Department_Information dp ON df.department_id = dp.pkid
    LEFT JOIN Tbl_Waste_Management_Contractors_Information c ON wi.contractor_id = c.pkid
    LEFT JOIN Tbl_Waste_Management_Weighing_Methods wm ON wi.weighing_method_id = wm.pkid
    WHERE wd.weighing_order_id = @weighingOrderId AND wd.is_use = 1
    ORDER BY wd.pkid;
END
GO

-- FrmMain.teWasteCode_KeyPress: the waste a scanned QR code names (in use
-- only). pkid is Waste_Information.pkid, which SaveData stores as
-- Waste_Data.waste_id.
CREATE PROCEDURE sp_GetWasteDataByWasteCode
    @wasteCode NVARCHAR(100)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT TOP 1
           wi.pkid,
           wi.waste_qr_code,
           wi.waste_code_id,
           wc.waste_code,
           wc.waste_name_internal,
           wc.waste_name_external,
           wc.hazardous_waste_code,
           wi.weighing_type_id,
           wt.weighing_type_name,
           wi.weighing_method_id,
           wm.weighing_method_name,
           ISNULL(wi.weight_pack_1, 0) AS weight_pack_1,
           ISNULL(wi.weight_pack_2, 0) AS weight_pack_2,
           ISNULL(wi.weight_per_item, 0) AS weight_per_item,
           ISNULL(wi.coefficient, 0) AS coefficient,
           wc.characteristic_id,
           ch.characteristic_name,
           wc.category_id,
           cat.category_name,
           wc.treatment_id,
           tr.treatment_name,
           wc.classification_id,
           wc.dashboard_column_id,
           dc.dashboard_column_name,
           wi.department_factory_id,
           COALESCE(NULLIF(df.department_factory_name, N''), dp.department_name) AS department_factory_name,
           wi.contractor_id,
           c.contractor_name
    FROM Tbl_Waste_Management_Waste_Information wi
    LEFT JOIN Tbl_Waste_Management_Waste_Code_Information wc ON wi.waste_code_id = wc.pkid
    LEFT JOIN Tbl_Waste_Management_Weighing_Types wt ON wi.weighing_type_id = wt.pkid
    LEFT JOIN Tbl_Waste_Management_Weighing_Methods wm ON wi.weighing_method_id = wm.pkid
    LEFT JOIN Tbl_Waste_Management_Weighing_Characteristics ch ON wc.characteristic_id = ch.pkid
    LEFT JOIN Tbl_Waste_Management_Categories_Information cat ON wc.category_id = cat.pkid
    LEFT JOIN Tbl_Waste_Management_Weighing_Classifications tr ON wc.treatment_id = tr.pkid
    LEFT JOIN Tbl_Waste_Management_Dashboard_Information dc ON wc.dashboard_column_id = dc.pkid
    LEFT JOIN Tbl_Waste_Management_Department_Factory_Information df ON wi.department_factory_id = df.pkid
    LEFT JOIN Tbl_Waste_Management_Department_Information dp ON df.department_id = dp.pkid
    LEFT JOIN Tbl_Waste_Management_Contractors_Information c ON wi.contractor_id = c.pkid
    WHERE wi.waste_qr_code = @wasteCode AND wi.is_use = 1
    ORDER BY wi.pkid;
END
GO

-- FrmMain.SaveDataDashboard: one day's net weight per dashboard column and
-- treatment, from the daily totals (receiving and delivering alike). The code
-- passes the day as text 'yyyy-MM-dd'. Totals without a dashboard column or a
-- treatment are left out: the code writes a row wherever row 4 and row 6 of
-- the workbook equal its names, and empty names would match blank columns.
CREATE PROCEDURE sp_GetDataDashboardByDay
    @dateSelect NVARCHAR(30)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT dc.dashboard_column_name,
           tr.treatment_name,
           SUM(cp.net_weight) AS net_weight
    FROM Tbl_Waste_Management_Weighing_Compound cp
    LEFT JOIN Tbl_Waste_Management_Dashboard_Information dc ON cp.dashboard_column_id = dc.pkid
    LEFT JOIN Tbl_Waste_Management_Weighing_Classifications tr ON cp.treatment_id = tr.pkid
    WHERE CAST(cp.compound_date AS DATE) = CAST(@dateSelect AS DATE)
      AND dc.dashboard_column_name IS NOT NULL
      AND tr.treatment_name IS NOT NULL
    GROUP BY dc.dashboard_column_name, tr.treatment_name
    ORDER BY dc.dashboard_column_name, tr.treatment_name;
END
GO

-- FrmDocumenty.LoadDataDefault (no parameters): two result sets.
-- 1. The delivery orders (weighing type other than INPUT), newest first: the
--    order lookup; selecting one reads contractor_name, process_date and
--    number_of_report.
-- 2. The contractors: is_export splits them into the delivering and the
--    receiving lookup; btnPrint_Click reads their document details.
CREATE PROCEDURE sp_GetDocumentDataSelect
AS
BEGIN
    SET NOCOUNT ON;
    SELECT o.pkid,
           o.weighing_order_name,
           o.process_date,
           o.contractor_id,
           c.contractor_name,
           o.vehicle_id,
           v.vehicle_plate,
           o.weighing_type_id,
           t.weighing_type_name,
           o.number_of_report
    FROM Tbl_Waste_Management_Weighing_Orders o
    LEFT JOIN Tbl_Waste_Management_Contractors_Information c ON o.contractor_id = c.pkid
    LEFT JOIN Tbl_Waste_Management_Vehicles_Information v ON o.vehicle_id = v.pkid
    LEFT JOIN Tbl_Waste_Management_Weighing_Types t ON o.weighing_type_id = t.pkid
    WHERE ISNULL(t.weighing_type_name, N'') <> N'INPUT'
    ORDER BY o.pkid DESC;

    SELECT pkid,
           contractor_name,
           contractor_full_name,
           facility_address,
           office_address,
           phone_number,
           environmental_permit_number,
           hazardous_waste_management_code,
           is_export
    FROM Tbl_Waste_Management_Contractors_Information
    ORDER BY pkid;
END
GO

-- FrmDocumenty.LoadDataGridView: the lines of one order for its documents, one
-- line per waste (QR code) with the weighings summed, in the order first
-- weighed. The grid shows waste_name_external, characteristic_name,
-- contractor_name, vehicle_plate and net_weight; btnPrint_Click matches
-- waste_qr_code with the template's QR column and writes net_weight.
-- index_increment is 0 here; the code numbers the lines.
CREATE PROCEDURE sp_GetDocumentDataByWeighingOrderId
    @weighingOrderId INT
AS
BEGIN
    SET NOCOUNT ON;
    SELECT 0 AS index_increment,
           wi.waste_qr_code,
           MIN(wc.waste_code) AS waste_code,
           MIN(wc.waste_name_internal) AS waste_name_internal,
           MIN(wc.waste_name_external) AS waste_name_external,
           MIN(wc.hazardous_waste_code) AS hazardous_waste_code,
           MIN(ch.characteristic_name) AS characteristic_name,
           MIN(o.contractor_id) AS contractor_id,
           MIN(c.contractor_name) AS contractor_name,
           MIN(v.vehicle_plate) AS vehicle_plate,
           MIN(o.weighing_order_name) AS weighing_order_name,
           MIN(o.process_date) AS process_date,
           MIN(wm.weighing_method_name) AS weighing_method_name,
           COUNT(wd.pkid) AS number_of_weighings,
           SUM(wd.number_of_pallets) AS number_of_pallets,
           SUM(wd.gross_weight) AS gross_weight,
           SUM(wd.tare_weight) AS tare_weight,
           SUM(wd.net_weight) AS net_weight
    FROM Tbl_Waste_Management_Waste_Data wd
    LEFT JOIN Tbl_Waste_Management_Weighing_Orders o ON wd.weighing_order_id = o.pkid
    LEFT JOIN Tbl_Waste_Management_Contractors_Information c ON o.contractor_id = c.pkid
    LEFT JOIN Tbl_Waste_Management_Vehicles_Information v ON o.vehicle_id = v.pkid
    LEFT JOIN Tbl_Waste_Management_Waste_Information wi ON wd.waste_id = wi.pkid
    LEFT JOIN Tbl_Waste_Management_Waste_Code_Information wc ON wi.waste_code_id = wc.pkid
    LEFT JOIN Tbl_Waste_Management_Weighing_Characteristics ch ON wc.characteristic_id = ch.pkid
    LEFT JOIN Tbl_Waste_Management_Weighing_Methods wm ON wi.weighing_method_id = wm.pkid
    WHERE wd.weighing_order_id = @weighingOrderId AND wd.is_use = 1
    GROUP BY wi.waste_qr_code
    ORDER BY MIN(wd.pkid);
END
GO

-- =============================================================================
-- FrmWeighingOrder ("Khai báo bản ghi dữ liệu cân"): the orders and their
-- lookups, and adding, editing and deleting an order. Each write ends with a
-- SELECT, so the form sees a result set when the write ran.
-- =============================================================================

-- Five result sets: every order, newest first (the list and the order lookup),
-- then the weighing types, the factories, the receiving contractors
-- (is_export = 0) and the vehicles with their payload.
CREATE PROCEDURE sp_GetWeighingOrderDataSelect
AS
BEGIN
    SET NOCOUNT ON;
    SELECT o.pkid,
           o.weighing_order_name,
           o.weighing_type_id,
           t.weighing_type_name,
           o.factory_id,
           f.factory_name,
           o.contractor_id,
           c.contractor_name,
           o.vehicle_id,
           v.vehicle_plate,
           ISNULL(v.payload_capacity, 0) AS payload_capacity,
           o.process_date,
           o.shift_name
    FROM Tbl_Waste_Management_Weighing_Orders o
    LEFT JOIN Tbl_Waste_Management_Weighing_Types t ON o.weighing_type_id = t.pkid
    LEFT JOIN Tbl_Waste_Management_Factories_Information f ON o.factory_id = f.pkid
    LEFT JOIN Tbl_Waste_Management_Contractors_Information c ON o.contractor_id = c.pkid
    LEFT JOIN Tbl_Waste_Management_Vehicles_Information v ON o.vehicle_id = v.pkid
    ORDER BY o.pkid DESC;

    SELECT pkid, weighing_type_name FROM Tbl_Waste_Management_Weighing_Types ORDER BY pkid;

    SELECT pkid, factory_name FROM Tbl_Waste_Management_Factories_Information ORDER BY pkid;

    SELECT pkid, contractor_name FROM Tbl_Waste_Management_Contractors_Information WHERE is_export = 0 ORDER BY pkid;

    SELECT pkid, vehicle_plate, ISNULL(payload_capacity, 0) AS payload_capacity FROM Tbl_Waste_Management_Vehicles_Information ORDER BY pkid;
END
GO

-- A new order; created_at, update_at and is_upload (0) keep their defaults, as
-- for the order FrmMain creates. @processDate is 'yyyy-MM-dd'.
CREATE PROCEDURE sp_InsertWeighingOrder
    @weighingOrderName NVARCHAR(255),
    @weighingTypeId INT,
    @factoryId INT,
    @contractorId INT,
    @vehicleId INT,
    @processDate NVARCHAR(30),
    @shiftName NVARCHAR(50) = NULL
AS
BEGIN
    SET NOCOUNT ON;
    INSERT INTO Tbl_Waste_Management_Weighing_Orders (weighing_order_name, weighing_type_id, factory_id, contractor_id, vehicle_id, process_date, shift_name)
    VALUES (@weighingOrderName, @weighingTypeId, @factoryId, @contractorId, @vehicleId, @processDate, @shiftName);
    SELECT MAX(pkid) AS pkid FROM Tbl_Waste_Management_Weighing_Orders WHERE weighing_order_name = @weighingOrderName;
END
GO

CREATE PROCEDURE sp_UpdateWeighingOrder
    @pkid INT,
    @weighingOrderName NVARCHAR(255),
    @weighingTypeId INT,
    @factoryId INT,
    @contractorId INT,
    @vehicleId INT,
    @processDate NVARCHAR(30),
    @shiftName NVARCHAR(50) = NULL
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE Tbl_Waste_Management_Weighing_Orders
    SET weighing_order_name = @weighingOrderName,
        weighing_type_id = @weighingTypeId,
        factory_id = @factoryId,
        contractor_id = @contractorId,
        vehicle_id = @vehicleId,
        process_date = @processDate,
        shift_name = @shiftName,
        update_at = GETDATE()
    WHERE pkid = @pkid;
    SELECT @pkid AS pkid;
END
GO

CREATE PROCEDURE sp_DeleteWeighingOrder
    @pkid INT
AS
BEGIN
    SET NOCOUNT ON;
    DELETE FROM Tbl_Waste_Management_Weighing_Orders WHERE pkid = @pkid;
    SELECT @pkid AS pkid;
END
GO

-- =============================================================================
-- Search and report windows (FrmShow, FrmReportByFilter, FrmReportCompare,
-- FrmInputWeightData). FrmShow lists the orders with sp_GetWeighingOrderDataSelect
-- and their weighings with sp_GetDataWaste; FrmReportDashboard shows a day with
-- sp_GetDataDashboardByDay. Receiving is weighing type 1 (INPUT), anything else
-- is delivering; days are passed as 'yyyy-MM-dd' and compared with the day of
-- the weighing's created_at.
-- =============================================================================

-- FrmReportByFilter: per waste code and direction, the number of weighings and
-- their total net weight between two days (both included).
CREATE PROCEDURE sp_GetReportByFilter
    @dateFrom NVARCHAR(30),
    @dateTo NVARCHAR(30)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT CASE WHEN wi.weighing_type_id = 1 THEN N'NHAN' ELSE N'GIAO' END AS weighing_type_name,
           wc.waste_code,
           wc.waste_name_internal,
           COUNT(wd.pkid) AS number_of_weighings,
           SUM(wd.net_weight) AS net_weight
    FROM Tbl_Waste_Management_Waste_Data wd
    JOIN Tbl_Waste_Management_Waste_Information wi ON wd.waste_id = wi.pkid
    LEFT JOIN Tbl_Waste_Management_Waste_Code_Information wc ON wi.waste_code_id = wc.pkid
    WHERE wd.is_use = 1
      AND CAST(wd.created_at AS DATE) >= CAST(@dateFrom AS DATE)
      AND CAST(wd.created_at AS DATE) <= CAST(@dateTo AS DATE)
    GROUP BY wi.weighing_type_id, wi.waste_code_id, wc.waste_code, wc.waste_name_internal
    ORDER BY wi.weighing_type_id, wc.waste_code;
END
GO

-- FrmReportCompare: per waste code, the net weight received against the net
-- weight delivered between two days (both included), and the balance.
CREATE PROCEDURE sp_GetReportCompare
    @dateFrom NVARCHAR(30),
    @dateTo NVARCHAR(30)
AS
BEGIN
    SET NOCOUNT ON;
    SELECT wc.waste_code,
           wc.waste_name_internal,
           SUM(CASE WHEN wi.weighing_type_id = 1 THEN wd.net_weight ELSE 0 END) AS input_weight,
           SUM(CASE WHEN wi.weighing_type_id = 1 THEN 0 ELSE wd.net_weight END) AS output_weight,
           SUM(CASE WHEN wi.weighing_type_id = 1 THEN wd.net_weight ELSE 0 - wd.net_weight END) AS balance_weight
    FROM Tbl_Waste_Management_Waste_Data wd
    JOIN Tbl_Waste_Management_Waste_Information wi ON wd.waste_id = wi.pkid
    LEFT JOIN Tbl_Waste_Management_Waste_Code_Information wc ON wi.waste_code_id = wc.pkid
    WHERE wd.is_use = 1
      AND CAST(wd.created_at AS DATE) >= CAST(@dateFrom AS DATE)
      AND CAST(wd.created_at AS DATE) <= CAST(@dateTo AS DATE)
    GROUP BY wi.waste_code_id, wc.waste_code, wc.waste_name_internal
    ORDER BY wc.waste_code;
END
GO

-- FrmInputWeightData: the weighings of one weighing method (6, CÂN TỪ TRẠM
-- CÂN, which FrmMain saves with zero weights), newest first.
CREATE PROCEDURE sp_GetWeighbridgeData
    @weighingMethodId INT
AS
BEGIN
    SET NOCOUNT ON;
    SELECT wd.pkid,
           wd.created_at,
           o.weighing_order_name,
           wi.waste_qr_code,
           wc.waste_name_internal,
           c.contractor_name,
           wd.gross_weight,
           wd.tare_weight,
           wd.net_weight
    FROM Tbl_Waste_Management_Waste_Data wd
    JOIN Tbl_Waste_Management_Waste_Information wi ON wd.waste_id = wi.pkid
    LEFT JOIN Tbl_Waste_Management_Waste_Code_Information wc ON wi.waste_code_id = wc.pkid
    LEFT JOIN Tbl_Waste_Management_Weighing_Orders o ON wd.weighing_order_id = o.pkid
    LEFT JOIN Tbl_Waste_Management_Contractors_Information c ON wi.contractor_id = c.pkid
    WHERE wi.weighing_method_id = @weighingMethodId AND wd.is_use = 1
    ORDER BY wd.pkid DESC;
END
GO

-- FrmInputWeightData: writes the weighbridge's gross and tare, and their
-- difference as net, to one weighing, and adds the change of its net weight to
-- the daily total of the weighing's day, keyed as FrmMain.SaveData keys it
-- (inserted when there is none). @isOffline = 1 flags that total for upload
-- again, as SaveData does in OFFLINE mode. Ends with the saved weighing.
CREATE PROCEDURE sp_SaveWeighbridgeData
    @wasteDataId INT,
    @grossWeight DECIMAL(18,2),
    @tareWeight DECIMAL(18,2),
    @isOffline INT
AS
BEGIN
    SET NOCOUNT ON;
    UPDATE Tbl_Waste_Management_Weighing_Compound
    SET net_weight = ISNULL(net_weight, 0) + @grossWeight - @tareWeight
            - (SELECT ISNULL(w.net_weight, 0) FROM Tbl_Waste_Management_Waste_Data w WHERE w.pkid = @wasteDataId),
        is_upload = CASE WHEN @isOffline = 1 THEN 0 ELSE is_upload END,
        update_at = GETDATE()
    WHERE pkid = (SELECT TOP 1 cp.pkid
                  FROM Tbl_Waste_Management_Waste_Data wd
                  JOIN Tbl_Waste_Management_Waste_Information wi ON wd.waste_id = wi.pkid
                  JOIN Tbl_Waste_Management_Waste_Code_Information wc ON wi.waste_code_id = wc.pkid
                  JOIN Tbl_Waste_Management_Weighing_Compound cp ON cp.waste_code_id = wi.waste_code_id
                       AND cp.treatment_id = wc.treatment_id
                       AND cp.weighing_type_id = wi.weighing_type_id
                       AND cp.characteristic_id = wc.characteristic_id
                       AND cp.classification_id = wc.classification_id
                       AND cp.dashboard_column_id = wc.dashboard_column_id
                       AND cp.category_id = wc.category_id
                       AND CAST(cp.compound_date AS DATE) = CAST(wd.created_at AS DATE)
                  WHERE wd.pkid = @wasteDataId
                  ORDER BY cp.pkid);

    INSERT INTO Tbl_Waste_Management_Weighing_Compound (net_weight, waste_code_id, category_id, treatment_id, weighing_type_id, characteristic_id, classification_id, dashboard_column_id, compound_date, update_at)
    SELECT @grossWeight - @tareWeight - ISNULL(wd.net_weight, 0), wi.waste_code_id, wc.category_id, wc.treatment_id,
           wi.weighing_type_id, wc.characteristic_id, wc.classification_id, wc.dashboard_column_id, CAST(wd.created_at AS DATE), GETDATE()
    FROM Tbl_Waste_Management_Waste_Data wd
    JOIN Tbl_Waste_Management_Waste_Information wi ON wd.waste_id = wi.pkid
    JOIN Tbl_Waste_Management_Waste_Code_Information wc ON wi.waste_code_id = wc.pkid
    WHERE wd.pkid = @wasteDataId
      AND NOT EXISTS (SELECT cp.pkid FROM Tbl_Waste_Management_Weighing_Compound cp
                      WHERE cp.waste_code_id = wi.waste_code_id
                        AND cp.treatment_id = wc.treatment_id
                        AND cp.weighing_type_id = wi.weighing_type_id
                        AND cp.characteristic_id = wc.characteristic_id
                        AND cp.classification_id = wc.classification_id
                        AND cp.dashboard_column_id = wc.dashboard_column_id
                        AND cp.category_id = wc.category_id
                        AND CAST(cp.compound_date AS DATE) = CAST(wd.created_at AS DATE));

    UPDATE Tbl_Waste_Management_Waste_Data
    SET gross_weight = @grossWeight,
        tare_weight = @tareWeight,
        net_weight = @grossWeight - @tareWeight,
        update_at = GETDATE()
    WHERE pkid = @wasteDataId;

    SELECT pkid, gross_weight, tare_weight, net_weight FROM Tbl_Waste_Management_Waste_Data WHERE pkid = @wasteDataId;
END
GO
