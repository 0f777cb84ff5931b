-- DiversityReferences database 01.00.00: users and projects
CREATE TABLE [dbo].[UserProxy] (
[ID] int IDENTITY(1,1) NOT NULL,
[LoginName] nvarchar(50) NOT NULL,
[CombinedNameCache] nvarchar(255) NULL,
CONSTRAINT [PK_UserProxy] PRIMARY KEY CLUSTERED ([LoginName] ASC)
)
GO
CREATE FUNCTION [dbo].[UserID] () RETURNS int AS BEGIN RETURN (SELECT TOP 1 [ID] FROM [dbo].[UserProxy] WHERE [LoginName] = USER_NAME()) END
GO
CREATE FUNCTION [dbo].[wbCurrentUserID] () RETURNS int AS BEGIN RETURN (SELECT TOP 1 [ID] FROM [dbo].[UserProxy] WHERE [LoginName] = USER_NAME()) END
GO
CREATE FUNCTION [dbo].[Version] () RETURNS nvarchar(8) AS BEGIN RETURN (N'01.00.00') END
GO
CREATE TABLE [dbo].[ProjectProxy] (
[ProjectID] int NOT NULL,
[Project] nvarchar(50) NOT NULL,
CONSTRAINT [PK_ProjectProxy] PRIMARY KEY CLUSTERED ([ProjectID] ASC)
)
GO
CREATE TABLE [dbo].[ProjectUser] (
[LoginName] nvarchar(50) NOT NULL,
[ProjectID] int NOT NULL,
CONSTRAINT [PK_ProjectUser] PRIMARY KEY CLUSTERED ([LoginName] ASC, [ProjectID] ASC),
CONSTRAINT [FK_ProjectUser_LoginName] FOREIGN KEY ([LoginName]) REFERENCES [dbo].[UserProxy] ([LoginName]) ON UPDATE CASCADE ON DELETE CASCADE,
CONSTRAINT [FK_ProjectUser_ProjectID] FOREIGN KEY ([ProjectID]) REFERENCES [dbo].[ProjectProxy] ([ProjectID]) ON DELETE CASCADE
)
GO
CREATE VIEW [dbo].[ProjectList] AS SELECT P.[Project], P.[ProjectID] FROM [dbo].[ProjectProxy] P WHERE P.[ProjectID] IN (SELECT U.[ProjectID] FROM [dbo].[ProjectUser] U WHERE U.[LoginName] = USER_NAME())
GO
CREATE VIEW [dbo].[ProjectListNoAccess] AS SELECT P.[Project], P.[ProjectID] FROM [dbo].[ProjectProxy] P WHERE P.[ProjectID] NOT IN (SELECT U.[ProjectID] FROM [dbo].[ProjectUser] U WHERE U.[LoginName] = USER_NAME())
GO
-- Lookup tables
CREATE TABLE [dbo].[WorkbenchISO_Language_Enum] (
[Code] nvarchar(10) NOT NULL,
[Description] nvarchar(255) NOT NULL,
[DisplayOrder] int NULL,
[DisplayEnable] bit NOT NULL CONSTRAINT [DF_WorkbenchISO_Language_Enum_DisplayEnable] DEFAULT (1),
CONSTRAINT [PK_WorkbenchISO_Language_Enum] PRIMARY KEY CLUSTERED ([Code] ASC)
)
GO
CREATE TABLE [dbo].[Ref_Type_Enum] (
[RefType] nvarchar(10) NOT NULL,
[Label] nvarchar(80) NOT NULL,
[Description] nvarchar(500) NULL,
[ShowInPicklist] bit NOT NULL CONSTRAINT [DF_Ref_Type_Enum_ShowInPicklist] DEFAULT (1),
[Notes] nvarchar(MAX) NULL,
[RequiredDate] bit NOT NULL CONSTRAINT [DF_Ref_Type_Enum_RequiredDate] DEFAULT (0),
[RequiredJour] bit NOT NULL CONSTRAINT [DF_Ref_Type_Enum_RequiredJour] DEFAULT (0),
[Title] nvarchar(50) NULL CONSTRAINT [DF_Ref_Type_Enum_Title] DEFAULT (N'Title'),
[Date] nvarchar(50) NULL CONSTRAINT [DF_Ref_Type_Enum_Date] DEFAULT (N'Year'),
[Date2] nvarchar(50) NULL CONSTRAINT [DF_Ref_Type_Enum_Date2] DEFAULT (N'~'),
[SourceTitle] nvarchar(50) NULL,
[SeriesTitle] nvarchar(50) NULL,
[Periodical] nvarchar(50) NULL,
[Volume] nvarchar(50) NULL,
[Issue] nvarchar(50) NULL,
[Pages] nvarchar(50) NULL CONSTRAINT [DF_Ref_Type_Enum_Pages] DEFAULT (N'Pages'),
[Publisher] nvarchar(50) NULL,
[PublPlace] nvarchar(50) NULL,
[Edition] nvarchar(50) NULL,
[ISSN_ISBN] nvarchar(50) NULL,
[WebLinks] nvarchar(50) NULL CONSTRAINT [DF_Ref_Type_Enum_WebLinks] DEFAULT (N'Web links'),
[Miscellaneous1] nvarchar(50) NULL CONSTRAINT [DF_Ref_Type_Enum_Miscellaneous1] DEFAULT (N'~'),
[Miscellaneous2] nvarchar(50) NULL CONSTRAINT [DF_Ref_Type_Enum_Miscellaneous2] DEFAULT (N'~'),
[Miscellaneous3] nvarchar(50) NULL CONSTRAINT [DF_Ref_Type_Enum_Miscellaneous3] DEFAULT (N'~'),
[Child_Address] nvarchar(50) NULL CONSTRAINT [DF_Ref_Type_Enum_Child_Address] DEFAULT (N'Address'),
[Child_ReprintStatus] nvarchar(50) NULL CONSTRAINT [DF_Ref_Type_Enum_Child_ReprintStatus] DEFAULT (N'Reprint status'),
[UserDef1] nvarchar(50) NULL CONSTRAINT [DF_Ref_Type_Enum_UserDef1] DEFAULT (N'~'),
[UserDef2] nvarchar(50) NULL CONSTRAINT [DF_Ref_Type_Enum_UserDef2] DEFAULT (N'~'),
[UserDef3] nvarchar(50) NULL CONSTRAINT [DF_Ref_Type_Enum_UserDef3] DEFAULT (N'~'),
[UserDef4] nvarchar(50) NULL CONSTRAINT [DF_Ref_Type_Enum_UserDef4] DEFAULT (N'~'),
[UserDef5] nvarchar(50) NULL CONSTRAINT [DF_Ref_Type_Enum_UserDef5] DEFAULT (N'~'),
[Child_PrivateNote] nvarchar(50) NULL CONSTRAINT [DF_Ref_Type_Enum_Child_PrivateNote] DEFAULT (N'Private notes'),
[Child_PrivateDescriptor] nvarchar(50) NULL CONSTRAINT [DF_Ref_Type_Enum_Child_PrivateDescriptor] DEFAULT (N'Markers'),
[Child_Descriptor] nvarchar(50) NULL CONSTRAINT [DF_Ref_Type_Enum_Child_Descriptor] DEFAULT (N'Keywords'),
[Child_Note] nvarchar(50) NULL CONSTRAINT [DF_Ref_Type_Enum_Child_Note] DEFAULT (N'Abstract'),
[Child_Availability] nvarchar(50) NULL CONSTRAINT [DF_Ref_Type_Enum_Child_Availability] DEFAULT (N'Availability'),
[LogInsertedBy] int NULL CONSTRAINT [DF_Ref_Type_Enum_LogInsertedBy] DEFAULT ([dbo].[UserID]()),
[LogInsertedWhen] datetime NULL CONSTRAINT [DF_Ref_Type_Enum_LogInsertedWhen] DEFAULT (GETDATE()),
[LogUpdatedBy] int NULL,
[LogUpdatedWhen] datetime NULL,
CONSTRAINT [PK_Ref_Type_Enum] PRIMARY KEY CLUSTERED ([RefType] ASC)
)
GO
CREATE TABLE [dbo].[Ref_RelatorRole_Enum] (
[RelatorRole] nvarchar(10) NOT NULL,
[Label] nvarchar(50) NOT NULL,
[Description] nvarchar(255) NULL,
[DisplayOrder] int NULL,
CONSTRAINT [PK_Ref_RelatorRole_Enum] PRIMARY KEY CLUSTERED ([RelatorRole] ASC)
)
GO
CREATE TABLE [dbo].[Ref_AvailabilityReprintStatus_Enum] (
[ReprintStatus] int NOT NULL,
[Label] nvarchar(50) NOT NULL,
[Description] nvarchar(255) NULL,
[DisplayOrder] int NULL,
CONSTRAINT [PK_Ref_AvailabilityReprintStatus_Enum] PRIMARY KEY CLUSTERED ([ReprintStatus] ASC)
)
GO
CREATE TABLE [dbo].[ReferenceDescriptorElement] (
[ElementID] int IDENTITY(1,1) NOT NULL,
[ElementAbbrev] nvarchar(50) NULL,
[ElementLabel] nvarchar(255) NOT NULL,
[DisplayOrder] int NULL,
[DisplayEnabled] bit NOT NULL CONSTRAINT [DF_ReferenceDescriptorElement_DisplayEnabled] DEFAULT (1),
CONSTRAINT [PK_ReferenceDescriptorElement] PRIMARY KEY CLUSTERED ([ElementID] ASC)
)
GO
CREATE TABLE [dbo].[ReferenceDescriptorElementRelation] (
[ElementID] int NOT NULL,
[ParentElementID] int NOT NULL,
CONSTRAINT [PK_ReferenceDescriptorElementRelation] PRIMARY KEY CLUSTERED ([ElementID] ASC, [ParentElementID] ASC),
CONSTRAINT [FK_ReferenceDescriptorElementRelation_ElementID] FOREIGN KEY ([ElementID]) REFERENCES [dbo].[ReferenceDescriptorElement] ([ElementID]) ON DELETE CASCADE,
CONSTRAINT [FK_ReferenceDescriptorElementRelation_ParentElementID] FOREIGN KEY ([ParentElementID]) REFERENCES [dbo].[ReferenceDescriptorElement] ([ElementID])
)
GO
-- Periodicals
CREATE TABLE [dbo].[ReferencePeriodical] (
[PeriodicalID] int IDENTITY(1,1) NOT NULL,
[Abbreviation] nvarchar(255) NOT NULL,
[FullName] nvarchar(255) NULL,
[Notes] nvarchar(MAX) NULL,
[ImportedFrom] nvarchar(255) NULL,
[LogInsertedBy] int NULL CONSTRAINT [DF_ReferencePeriodical_LogInsertedBy] DEFAULT ([dbo].[UserID]()),
[LogInsertedWhen] datetime NULL CONSTRAINT [DF_ReferencePeriodical_LogInsertedWhen] DEFAULT (GETDATE()),
[LogUpdatedBy] int NULL,
[LogUpdatedWhen] datetime NULL,
CONSTRAINT [PK_ReferencePeriodical] PRIMARY KEY CLUSTERED ([Abbreviation] ASC)
)
GO
CREATE TABLE [dbo].[ReferencePeriodicalSynonym] (
[Synonym] nvarchar(255) NOT NULL,
[Abbreviation] nvarchar(255) NOT NULL,
[Source] nvarchar(255) NULL,
[LogInsertedBy] int NULL CONSTRAINT [DF_ReferencePeriodicalSynonym_LogInsertedBy] DEFAULT ([dbo].[UserID]()),
[LogInsertedWhen] datetime NULL CONSTRAINT [DF_ReferencePeriodicalSynonym_LogInsertedWhen] DEFAULT (GETDATE()),
[LogUpdatedBy] int NULL,
[LogUpdatedWhen] datetime NULL,
CONSTRAINT [PK_ReferencePeriodicalSynonym] PRIMARY KEY CLUSTERED ([Synonym] ASC),
CONSTRAINT [FK_ReferencePeriodicalSynonym_Abbreviation] FOREIGN KEY ([Abbreviation]) REFERENCES [dbo].[ReferencePeriodical] ([Abbreviation]) ON UPDATE CASCADE ON DELETE CASCADE
)
GO
CREATE TABLE [dbo].[ReferencePeriodicalProject] (
[Abbreviation] nvarchar(255) NOT NULL,
[ProjectID] int NOT NULL,
[LogInsertedBy] int NULL CONSTRAINT [DF_ReferencePeriodicalProject_LogInsertedBy] DEFAULT ([dbo].[UserID]()),
[LogInsertedWhen] datetime NULL CONSTRAINT [DF_ReferencePeriodicalProject_LogInsertedWhen] DEFAULT (GETDATE()),
[LogUpdatedBy] int NULL,
[LogUpdatedWhen] datetime NULL,
CONSTRAINT [PK_ReferencePeriodicalProject] PRIMARY KEY CLUSTERED ([Abbreviation] ASC, [ProjectID] ASC),
CONSTRAINT [FK_ReferencePeriodicalProject_Abbreviation] FOREIGN KEY ([Abbreviation]) REFERENCES [dbo].[ReferencePeriodical] ([Abbreviation]) ON UPDATE CASCADE ON DELETE CASCADE,
CONSTRAINT [FK_ReferencePeriodicalProject_ProjectID] FOREIGN KEY ([ProjectID]) REFERENCES [dbo].[ProjectProxy] ([ProjectID]) ON DELETE CASCADE
)
GO
CREATE VIEW [dbo].[ReferencePeriodicalSynonym_PeriodicalID] AS SELECT P.[PeriodicalID], S.[Abbreviation], S.[Synonym], S.[Source], S.[LogInsertedBy], S.[LogInsertedWhen], S.[LogUpdatedBy], S.[LogUpdatedWhen] FROM [dbo].[ReferencePeriodicalSynonym] S INNER JOIN [dbo].[ReferencePeriodical] P ON S.[Abbreviation] = P.[Abbreviation]
GO
CREATE VIEW [dbo].[ReferencePeriodicalProject_PeriodicalID] AS SELECT P.[PeriodicalID], R.[Abbreviation], R.[ProjectID], J.[Project], R.[LogInsertedBy], R.[LogInsertedWhen], R.[LogUpdatedBy], R.[LogUpdatedWhen] FROM [dbo].[ReferencePeriodicalProject] R INNER JOIN [dbo].[ReferencePeriodical] P ON R.[Abbreviation] = P.[Abbreviation] INNER JOIN [dbo].[ProjectProxy] J ON R.[ProjectID] = J.[ProjectID]
GO
-- References and their details
CREATE TABLE [dbo].[ReferenceTitle] (
[RefType] nvarchar(10) NOT NULL,
[RefID] int IDENTITY(1,1) NOT NULL,
[RefDescription_Cache] nvarchar(MAX) NULL,
[Title] nvarchar(MAX) NOT NULL,
[DateYear] smallint NULL,
[DateMonth] smallint NULL,
[DateDay] smallint NULL,
[DateSuppl] nvarchar(255) NULL,
[SourceTitle] nvarchar(MAX) NULL,
[SeriesTitle] nvarchar(MAX) NULL,
[Periodical] nvarchar(255) NULL,
[Volume] nvarchar(255) NULL,
[Issue] nvarchar(255) NULL,
[Pages] nvarchar(255) NULL,
[Publisher] nvarchar(255) NULL,
[PublPlace] nvarchar(255) NULL,
[Edition] smallint NULL,
[DateYear2] smallint NULL,
[DateMonth2] smallint NULL,
[DateDay2] smallint NULL,
[DateSuppl2] nvarchar(255) NULL,
[ISSN_ISBN] nvarchar(255) NULL,
[Miscellaneous1] nvarchar(255) NULL,
[Miscellaneous2] nvarchar(255) NULL,
[Miscellaneous3] nvarchar(255) NULL,
[UserDef1] nvarchar(255) NULL,
[UserDef2] nvarchar(255) NULL,
[UserDef3] nvarchar(255) NULL,
[UserDef4] nvarchar(255) NULL,
[UserDef5] nvarchar(255) NULL,
[WebLinks] nvarchar(MAX) NULL,
[LinkToPDF] nvarchar(MAX) NULL,
[LinkToFullText] nvarchar(MAX) NULL,
[RelatedLinks] nvarchar(MAX) NULL,
[LinkToImages] nvarchar(MAX) NULL,
[SourceRefID] int NULL,
[Language] nvarchar(50) NULL,
[DuplicateCheck_Cache] nvarchar(400) NULL,
[DuplicateOverride] bit NOT NULL CONSTRAINT [DF_ReferenceTitle_DuplicateOverride] DEFAULT (0),
[ReplaceWithRefID] int NULL,
[Problem] nvarchar(MAX) NULL,
[ProblemUpdatedBy] int NULL,
[ProblemUpdatedWhen] datetime NULL,
[CitationText] nvarchar(MAX) NULL,
[CitationFrom] nvarchar(255) NULL,
[ImportedFrom] nvarchar(255) NULL,
[ImportedID] nvarchar(255) NULL,
[PlausibilityCheckedBy] int NULL,
[PlausibilityCheckedWhen] datetime NULL,
[OriginalComparedBy] int NULL,
[OriginalComparedWhen] datetime NULL,
[DateFrom_Cache] datetime NULL,
[DateTo_Cache] datetime NULL,
[Date2From_Cache] datetime NULL,
[Date2To_Cache] datetime NULL,
[Responsible] int NULL,
CONSTRAINT [PK_ReferenceTitle] PRIMARY KEY CLUSTERED ([RefID] ASC),
CONSTRAINT [FK_ReferenceTitle_RefType] FOREIGN KEY ([RefType]) REFERENCES [dbo].[Ref_Type_Enum] ([RefType]) ON UPDATE CASCADE,
CONSTRAINT [FK_ReferenceTitle_Periodical] FOREIGN KEY ([Periodical]) REFERENCES [dbo].[ReferencePeriodical] ([Abbreviation]) ON UPDATE CASCADE ON DELETE SET NULL,
CONSTRAINT [FK_ReferenceTitle_SourceRefID] FOREIGN KEY ([SourceRefID]) REFERENCES [dbo].[ReferenceTitle] ([RefID]),
CONSTRAINT [FK_ReferenceTitle_ReplaceWithRefID] FOREIGN KEY ([ReplaceWithRefID]) REFERENCES [dbo].[ReferenceTitle] ([RefID])
)
GO
CREATE TABLE [dbo].[ReferenceRelator] (
[RefID] int NOT NULL,
[Role] nvarchar(10) NOT NULL,
[Sequence] int NOT NULL,
[Name] nvarchar(255) NOT NULL,
[AgentURI] nvarchar(255) NULL,
[SortLabel] nvarchar(255) NULL,
[Address] nvarchar(1000) NULL,
CONSTRAINT [PK_ReferenceRelator] PRIMARY KEY CLUSTERED ([RefID] ASC, [Role] ASC, [Sequence] ASC),
CONSTRAINT [FK_ReferenceRelator_RefID] FOREIGN KEY ([RefID]) REFERENCES [dbo].[ReferenceTitle] ([RefID]) ON DELETE CASCADE,
CONSTRAINT [FK_ReferenceRelator_Role] FOREIGN KEY ([Role]) REFERENCES [dbo].[Ref_RelatorRole_Enum] ([RelatorRole]) ON UPDATE CASCADE
)
GO
CREATE TABLE [dbo].[ReferenceDescriptor] (
[RefID] int NOT NULL,
[ElementID] int NOT NULL,
[Content] nvarchar(255) NOT NULL,
[Language] nvarchar(50) NULL,
CONSTRAINT [PK_ReferenceDescriptor] PRIMARY KEY CLUSTERED ([RefID] ASC, [ElementID] ASC, [Content] ASC),
CONSTRAINT [FK_ReferenceDescriptor_RefID] FOREIGN KEY ([RefID]) REFERENCES [dbo].[ReferenceTitle] ([RefID]) ON DELETE CASCADE,
CONSTRAINT [FK_ReferenceDescriptor_ElementID] FOREIGN KEY ([ElementID]) REFERENCES [dbo].[ReferenceDescriptorElement] ([ElementID])
)
GO
CREATE TABLE [dbo].[ReferencePrivateDescriptorElement] (
[ElementID] int IDENTITY(1,1) NOT NULL,
[UserID] int NOT NULL CONSTRAINT [DF_ReferencePrivateDescriptorElement_UserID] DEFAULT ([dbo].[UserID]()),
[ElementAbbrev] nvarchar(50) NULL,
[ElementLabel] nvarchar(255) NOT NULL,
[DisplayOrder] int NULL,
[DisplayEnabled] bit NOT NULL CONSTRAINT [DF_ReferencePrivateDescriptorElement_DisplayEnabled] DEFAULT (1),
CONSTRAINT [PK_ReferencePrivateDescriptorElement] PRIMARY KEY CLUSTERED ([ElementID] ASC)
)
GO
CREATE TABLE [dbo].[ReferencePrivateDescriptor] (
[RefID] int NOT NULL,
[UserID] int NOT NULL CONSTRAINT [DF_ReferencePrivateDescriptor_UserID] DEFAULT ([dbo].[UserID]()),
[Content] nvarchar(255) NOT NULL,
[ElementID] int NULL,
[Language] nvarchar(50) NULL,
CONSTRAINT [PK_ReferencePrivateDescriptor] PRIMARY KEY CLUSTERED ([RefID] ASC, [UserID] ASC, [Content] ASC),
CONSTRAINT [FK_ReferencePrivateDescriptor_RefID] FOREIGN KEY ([RefID]) REFERENCES [dbo].[ReferenceTitle] ([RefID]) ON DELETE CASCADE,
CONSTRAINT [FK_ReferencePrivateDescriptor_ElementID] FOREIGN KEY ([ElementID]) REFERENCES [dbo].[ReferencePrivateDescriptorElement] ([ElementID])
)
GO
CREATE TABLE [dbo].[ReferenceNote] (
[RefID] int NOT NULL,
[Language] nvarchar(50) NOT NULL,
[Content] nvarchar(MAX) NULL,
CONSTRAINT [PK_ReferenceNote] PRIMARY KEY CLUSTERED ([RefID] ASC, [Language] ASC),
CONSTRAINT [FK_ReferenceNote_RefID] FOREIGN KEY ([RefID]) REFERENCES [dbo].[ReferenceTitle] ([RefID]) ON DELETE CASCADE
)
GO
CREATE TABLE [dbo].[ReferencePrivateNote] (
[RefID] int NOT NULL,
[UserID] int NOT NULL CONSTRAINT [DF_ReferencePrivateNote_UserID] DEFAULT ([dbo].[UserID]()),
[Content] nvarchar(MAX) NULL,
CONSTRAINT [PK_ReferencePrivateNote] PRIMARY KEY CLUSTERED ([RefID] ASC, [UserID] ASC),
CONSTRAINT [FK_ReferencePrivateNote_RefID] FOREIGN KEY ([RefID]) REFERENCES [dbo].[ReferenceTitle] ([RefID]) ON DELETE CASCADE
)
GO
CREATE TABLE [dbo].[ReferenceAvailability] (
[RefID] int NOT NULL,
[Availability] nvarchar(255) NOT NULL,
[ReprintStatus] int NULL,
[RequestDate] datetime NULL,
[Notes] nvarchar(MAX) NULL,
CONSTRAINT [PK_ReferenceAvailability] PRIMARY KEY CLUSTERED ([RefID] ASC, [Availability] ASC),
CONSTRAINT [FK_ReferenceAvailability_RefID] FOREIGN KEY ([RefID]) REFERENCES [dbo].[ReferenceTitle] ([RefID]) ON DELETE CASCADE,
CONSTRAINT [FK_ReferenceAvailability_ReprintStatus] FOREIGN KEY ([ReprintStatus]) REFERENCES [dbo].[Ref_AvailabilityReprintStatus_Enum] ([ReprintStatus])
)
GO
CREATE TABLE [dbo].[ReferenceProject] (
[RefID] int NOT NULL,
[ProjectID] int NOT NULL,
CONSTRAINT [PK_ReferenceProject] PRIMARY KEY CLUSTERED ([RefID] ASC, [ProjectID] ASC),
CONSTRAINT [FK_ReferenceProject_RefID] FOREIGN KEY ([RefID]) REFERENCES [dbo].[ReferenceTitle] ([RefID]) ON DELETE CASCADE,
CONSTRAINT [FK_ReferenceProject_ProjectID] FOREIGN KEY ([ProjectID]) REFERENCES [dbo].[ProjectProxy] ([ProjectID]) ON DELETE CASCADE
)
GO
-- History: log tables and triggers
CREATE TABLE [dbo].[ReferenceTitle_log] (
[RefType] nvarchar(10) NULL,
[RefID] int NULL,
[RefDescription_Cache] nvarchar(MAX) NULL,
[Title] nvarchar(MAX) NULL,
[DateYear] smallint NULL,
[DateMonth] smallint NULL,
[DateDay] smallint NULL,
[DateSuppl] nvarchar(255) NULL,
[SourceTitle] nvarchar(MAX) NULL,
[SeriesTitle] nvarchar(MAX) NULL,
[Periodical] nvarchar(255) NULL,
[Volume] nvarchar(255) NULL,
[Issue] nvarchar(255) NULL,
[Pages] nvarchar(255) NULL,
[Publisher] nvarchar(255) NULL,
[PublPlace] nvarchar(255) NULL,
[Edition] smallint NULL,
[DateYear2] smallint NULL,
[DateMonth2] smallint NULL,
[DateDay2] smallint NULL,
[DateSuppl2] nvarchar(255) NULL,
[ISSN_ISBN] nvarchar(255) NULL,
[Miscellaneous1] nvarchar(255) NULL,
[Miscellaneous2] nvarchar(255) NULL,
[Miscellaneous3] nvarchar(255) NULL,
[UserDef1] nvarchar(255) NULL,
[UserDef2] nvarchar(255) NULL,
[UserDef3] nvarchar(255) NULL,
[UserDef4] nvarchar(255) NULL,
[UserDef5] nvarchar(255) NULL,
[WebLinks] nvarchar(MAX) NULL,
[LinkToPDF] nvarchar(MAX) NULL,
[LinkToFullText] nvarchar(MAX) NULL,
[RelatedLinks] nvarchar(MAX) NULL,
[LinkToImages] nvarchar(MAX) NULL,
[SourceRefID] int NULL,
[Language] nvarchar(50) NULL,
[DuplicateCheck_Cache] nvarchar(400) NULL,
[DuplicateOverride] bit NULL,
[ReplaceWithRefID] int NULL,
[Problem] nvarchar(MAX) NULL,
[ProblemUpdatedBy] int NULL,
[ProblemUpdatedWhen] datetime NULL,
[CitationText] nvarchar(MAX) NULL,
[CitationFrom] nvarchar(255) NULL,
[ImportedFrom] nvarchar(255) NULL,
[ImportedID] nvarchar(255) NULL,
[PlausibilityCheckedBy] int NULL,
[PlausibilityCheckedWhen] datetime NULL,
[OriginalComparedBy] int NULL,
[OriginalComparedWhen] datetime NULL,
[DateFrom_Cache] datetime NULL,
[DateTo_Cache] datetime NULL,
[Date2From_Cache] datetime NULL,
[Date2To_Cache] datetime NULL,
[Responsible] int NULL,
[LogState] nchar(1) NULL,
[LogDate] datetime NULL CONSTRAINT [DF_ReferenceTitle_log_LogDate] DEFAULT (GETDATE()),
[LogUser] nvarchar(128) NULL CONSTRAINT [DF_ReferenceTitle_log_LogUser] DEFAULT (USER_NAME()),
[LogID] int IDENTITY(1,1) NOT NULL,
CONSTRAINT [PK_ReferenceTitle_log] PRIMARY KEY CLUSTERED ([LogID] ASC)
)
GO
CREATE TRIGGER [dbo].[trgUpdReferenceTitle] ON [dbo].[ReferenceTitle] FOR UPDATE AS INSERT INTO [dbo].[ReferenceTitle_log] ([RefType], [RefID], [RefDescription_Cache], [Title], [DateYear], [DateMonth], [DateDay], [DateSuppl], [SourceTitle], [SeriesTitle], [Periodical], [Volume], [Issue], [Pages], [Publisher], [PublPlace], [Edition], [DateYear2], [DateMonth2], [DateDay2], [DateSuppl2], [ISSN_ISBN], [Miscellaneous1], [Miscellaneous2], [Miscellaneous3], [UserDef1], [UserDef2], [UserDef3], [UserDef4], [UserDef5], [WebLinks], [LinkToPDF], [LinkToFullText], [RelatedLinks], [LinkToImages], [SourceRefID], [Language], [DuplicateCheck_Cache], [DuplicateOverride], [ReplaceWithRefID], [Problem], [ProblemUpdatedBy], [ProblemUpdatedWhen], [CitationText], [CitationFrom], [ImportedFrom], [ImportedID], [PlausibilityCheckedBy], [PlausibilityCheckedWhen], [OriginalComparedBy], [OriginalComparedWhen], [DateFrom_Cache], [DateTo_Cache], [Date2From_Cache], [Date2To_Cache], [Responsible], [LogState]) SELECT [RefType], [RefID], [RefDescription_Cache], [Title], [DateYear], [DateMonth], [DateDay], [DateSuppl], [SourceTitle], [SeriesTitle], [Periodical], [Volume], [Issue], [Pages], [Publisher], [PublPlace], [Edition], [DateYear2], [DateMonth2], [DateDay2], [DateSuppl2], [ISSN_ISBN], [Miscellaneous1], [Miscellaneous2], [Miscellaneous3], [UserDef1], [UserDef2], [UserDef3], [UserDef4], [UserDef5], [WebLinks], [LinkToPDF], [LinkToFullText], [RelatedLinks], [LinkToImages], [SourceRefID], [Language], [DuplicateCheck_Cache], [DuplicateOverride], [ReplaceWithRefID], [Problem], [ProblemUpdatedBy], [ProblemUpdatedWhen], [CitationText], [CitationFrom], [ImportedFrom], [ImportedID], [PlausibilityCheckedBy], [PlausibilityCheckedWhen], [OriginalComparedBy], [OriginalComparedWhen], [DateFrom_Cache], [DateTo_Cache], [Date2From_Cache], [Date2To_Cache], [Responsible], 'U' FROM deleted
GO
CREATE TRIGGER [dbo].[trgDelReferenceTitle] ON [dbo].[ReferenceTitle] FOR DELETE AS INSERT INTO [dbo].[ReferenceTitle_log] ([RefType], [RefID], [RefDescription_Cache], [Title], [DateYear], [DateMonth], [DateDay], [DateSuppl], [SourceTitle], [SeriesTitle], [Periodical], [Volume], [Issue], [Pages], [Publisher], [PublPlace], [Edition], [DateYear2], [DateMonth2], [DateDay2], [DateSuppl2], [ISSN_ISBN], [Miscellaneous1], [Miscellaneous2], [Miscellaneous3], [UserDef1], [UserDef2], [UserDef3], [UserDef4], [UserDef5], [WebLinks], [LinkToPDF], [LinkToFullText], [RelatedLinks], [LinkToImages], [SourceRefID], [Language], [DuplicateCheck_Cache], [DuplicateOverride], [ReplaceWithRefID], [Problem], [ProblemUpdatedBy], [ProblemUpdatedWhen], [CitationText], [CitationFrom], [ImportedFrom], [ImportedID], [PlausibilityCheckedBy], [PlausibilityCheckedWhen], [OriginalComparedBy], [OriginalComparedWhen], [DateFrom_Cache], [DateTo_Cache], [Date2From_Cache], [Date2To_Cache], [Responsible], [LogState]) SELECT [RefType], [RefID], [RefDescription_Cache], [Title], [DateYear], [DateMonth], [DateDay], [DateSuppl], [SourceTitle], [SeriesTitle], [Periodical], [Volume], [Issue], [Pages], [Publisher], [PublPlace], [Edition], [DateYear2], [DateMonth2], [DateDay2], [DateSuppl2], [ISSN_ISBN], [Miscellaneous1], [Miscellaneous2], [Miscellaneous3], [UserDef1], [UserDef2], [UserDef3], [UserDef4], [UserDef5], [WebLinks], [LinkToPDF], [LinkToFullText], [RelatedLinks], [LinkToImages], [SourceRefID], [Language], [DuplicateCheck_Cache], [DuplicateOverride], [ReplaceWithRefID], [Problem], [ProblemUpdatedBy], [ProblemUpdatedWhen], [CitationText], [CitationFrom], [ImportedFrom], [ImportedID], [PlausibilityCheckedBy], [PlausibilityCheckedWhen], [OriginalComparedBy], [OriginalComparedWhen], [DateFrom_Cache], [DateTo_Cache], [Date2From_Cache], [Date2To_Cache], [Responsible], 'D' FROM deleted
GO
CREATE TABLE [dbo].[ReferenceRelator_log] (
[RefID] int NULL,
[Role] nvarchar(10) NULL,
[Sequence] int NULL,
[Name] nvarchar(255) NULL,
[AgentURI] nvarchar(255) NULL,
[SortLabel] nvarchar(255) NULL,
[Address] nvarchar(1000) NULL,
[LogState] nchar(1) NULL,
[LogDate] datetime NULL CONSTRAINT [DF_ReferenceRelator_log_LogDate] DEFAULT (GETDATE()),
[LogUser] nvarchar(128) NULL CONSTRAINT [DF_ReferenceRelator_log_LogUser] DEFAULT (USER_NAME()),
[LogID] int IDENTITY(1,1) NOT NULL,
CONSTRAINT [PK_ReferenceRelator_log] PRIMARY KEY CLUSTERED ([LogID] ASC)
)
GO
CREATE TRIGGER [dbo].[trgUpdReferenceRelator] ON [dbo].[ReferenceRelator] FOR UPDATE AS INSERT INTO [dbo].[ReferenceRelator_log] ([RefID], [Role], [Sequence], [Name], [AgentURI], [SortLabel], [Address], [LogState]) SELECT [RefID], [Role], [Sequence], [Name], [AgentURI], [SortLabel], [Address], 'U' FROM deleted
GO
CREATE TRIGGER [dbo].[trgDelReferenceRelator] ON [dbo].[ReferenceRelator] FOR DELETE AS INSERT INTO [dbo].[ReferenceRelator_log] ([RefID], [Role], [Sequence], [Name], [AgentURI], [SortLabel], [Address], [LogState]) SELECT [RefID], [Role], [Sequence], [Name], [AgentURI], [SortLabel], [Address], 'D' FROM deleted
GO
CREATE TABLE [dbo].[ReferenceDescriptor_log] (
[RefID] int NULL,
[ElementID] int NULL,
[Content] nvarchar(255) NULL,
[Language] nvarchar(50) NULL,
[LogState] nchar(1) NULL,
[LogDate] datetime NULL CONSTRAINT [DF_ReferenceDescriptor_log_LogDate] DEFAULT (GETDATE()),
[LogUser] nvarchar(128) NULL CONSTRAINT [DF_ReferenceDescriptor_log_LogUser] DEFAULT (USER_NAME()),
[LogID] int IDENTITY(1,1) NOT NULL,
CONSTRAINT [PK_ReferenceDescriptor_log] PRIMARY KEY CLUSTERED ([LogID] ASC)
)
GO
CREATE TRIGGER [dbo].[trgUpdReferenceDescriptor] ON [dbo].[ReferenceDescriptor] FOR UPDATE AS INSERT INTO [dbo].[ReferenceDescriptor_log] ([RefID], [ElementID], [Content], [Language], [LogState]) SELECT [RefID], [ElementID], [Content], [Language], 'U' FROM deleted
GO
CREATE TRIGGER [dbo].[trgDelReferenceDescriptor] ON [dbo].[ReferenceDescriptor] FOR DELETE AS INSERT INTO [dbo].[ReferenceDescriptor_log] ([RefID], [ElementID], [Content], [Language], [LogState]) SELECT [RefID], [ElementID], [Content], [Language], 'D' FROM deleted
GO
CREATE TABLE [dbo].[ReferencePeriodical_log] (
[PeriodicalID] int NULL,
[Abbreviation] nvarchar(255) NULL,
[FullName] nvarchar(255) NULL,
[Notes] nvarchar(MAX) NULL,
[ImportedFrom] nvarchar(255) NULL,
[LogInsertedBy] int NULL,
[LogInsertedWhen] datetime NULL,
[LogUpdatedBy] int NULL,
[LogUpdatedWhen] datetime NULL,
[LogState] nchar(1) NULL,
[LogDate] datetime NULL CONSTRAINT [DF_ReferencePeriodical_log_LogDate] DEFAULT (GETDATE()),
[LogUser] nvarchar(128) NULL CONSTRAINT [DF_ReferencePeriodical_log_LogUser] DEFAULT (USER_NAME()),
[LogID] int IDENTITY(1,1) NOT NULL,
CONSTRAINT [PK_ReferencePeriodical_log] PRIMARY KEY CLUSTERED ([LogID] ASC)
)
GO
CREATE TRIGGER [dbo].[trgUpdReferencePeriodical] ON [dbo].[ReferencePeriodical] FOR UPDATE AS INSERT INTO [dbo].[ReferencePeriodical_log] ([PeriodicalID], [Abbreviation], [FullName], [Notes], [ImportedFrom], [LogInsertedBy], [LogInsertedWhen], [LogUpdatedBy], [LogUpdatedWhen], [LogState]) SELECT [PeriodicalID], [Abbreviation], [FullName], [Notes], [ImportedFrom], [LogInsertedBy], [LogInsertedWhen], [LogUpdatedBy], [LogUpdatedWhen], 'U' FROM deleted
GO
CREATE TRIGGER [dbo].[trgDelReferencePeriodical] ON [dbo].[ReferencePeriodical] FOR DELETE AS INSERT INTO [dbo].[ReferencePeriodical_log] ([PeriodicalID], [Abbreviation], [FullName], [Notes], [ImportedFrom], [LogInsertedBy], [LogInsertedWhen], [LogUpdatedBy], [LogUpdatedWhen], [LogState]) SELECT [PeriodicalID], [Abbreviation], [FullName], [Notes], [ImportedFrom], [LogInsertedBy], [LogInsertedWhen], [LogUpdatedBy], [LogUpdatedWhen], 'D' FROM deleted
GO
CREATE TABLE [dbo].[ReferencePeriodicalSynonym_log] (
[Synonym] nvarchar(255) NULL,
[Abbreviation] nvarchar(255) NULL,
[Source] nvarchar(255) NULL,
[LogInsertedBy] int NULL,
[LogInsertedWhen] datetime NULL,
[LogUpdatedBy] int NULL,
[LogUpdatedWhen] datetime NULL,
[LogState] nchar(1) NULL,
[LogDate] datetime NULL CONSTRAINT [DF_ReferencePeriodicalSynonym_log_LogDate] DEFAULT (GETDATE()),
[LogUser] nvarchar(128) NULL CONSTRAINT [DF_ReferencePeriodicalSynonym_log_LogUser] DEFAULT (USER_NAME()),
[LogID] int IDENTITY(1,1) NOT NULL,
CONSTRAINT [PK_ReferencePeriodicalSynonym_log] PRIMARY KEY CLUSTERED ([LogID] ASC)
)
GO
CREATE TRIGGER [dbo].[trgUpdReferencePeriodicalSynonym] ON [dbo].[ReferencePeriodicalSynonym] FOR UPDATE AS INSERT INTO [dbo].[ReferencePeriodicalSynonym_log] ([Synonym], [Abbreviation], [Source], [LogInsertedBy], [LogInsertedWhen], [LogUpdatedBy], [LogUpdatedWhen], [LogState]) SELECT [Synonym], [Abbreviation], [Source], [LogInsertedBy], [LogInsertedWhen], [LogUpdatedBy], [LogUpdatedWhen], 'U' FROM deleted
GO
CREATE TRIGGER [dbo].[trgDelReferencePeriodicalSynonym] ON [dbo].[ReferencePeriodicalSynonym] FOR DELETE AS INSERT INTO [dbo].[ReferencePeriodicalSynonym_log] ([Synonym], [Abbreviation], [Source], [LogInsertedBy], [LogInsertedWhen], [LogUpdatedBy], [LogUpdatedWhen], [LogState]) SELECT [Synonym], [Abbreviation], [Source], [LogInsertedBy], [LogInsertedWhen], [LogUpdatedBy], [LogUpdatedWhen], 'D' FROM deleted
GO
CREATE TABLE [dbo].[ReferencePeriodicalProject_log] (
[Abbreviation] nvarchar(255) NULL,
[ProjectID] int NULL,
[LogInsertedBy] int NULL,
[LogInsertedWhen] datetime NULL,
[LogUpdatedBy] int NULL,
[LogUpdatedWhen] datetime NULL,
[LogState] nchar(1) NULL,
[LogDate] datetime NULL CONSTRAINT [DF_ReferencePeriodicalProject_log_LogDate] DEFAULT (GETDATE()),
[LogUser] nvarchar(128) NULL CONSTRAINT [DF_ReferencePeriodicalProject_log_LogUser] DEFAULT (USER_NAME()),
[LogID] int IDENTITY(1,1) NOT NULL,
CONSTRAINT [PK_ReferencePeriodicalProject_log] PRIMARY KEY CLUSTERED ([LogID] ASC)
)
GO
CREATE TRIGGER [dbo].[trgUpdReferencePeriodicalProject] ON [dbo].[ReferencePeriodicalProject] FOR UPDATE AS INSERT INTO [dbo].[ReferencePeriodicalProject_log] ([Abbreviation], [ProjectID], [LogInsertedBy], [LogInsertedWhen], [LogUpdatedBy], [LogUpdatedWhen], [LogState]) SELECT [Abbreviation], [ProjectID], [LogInsertedBy], [LogInsertedWhen], [LogUpdatedBy], [LogUpdatedWhen], 'U' FROM deleted
GO
CREATE TRIGGER [dbo].[trgDelReferencePeriodicalProject] ON [dbo].[ReferencePeriodicalProject] FOR DELETE AS INSERT INTO [dbo].[ReferencePeriodicalProject_log] ([Abbreviation], [ProjectID], [LogInsertedBy], [LogInsertedWhen], [LogUpdatedBy], [LogUpdatedWhen], [LogState]) SELECT [Abbreviation], [ProjectID], [LogInsertedBy], [LogInsertedWhen], [LogUpdatedBy], [LogUpdatedWhen], 'D' FROM deleted
GO
CREATE TABLE [dbo].[Ref_Type_Enum_log] (
[RefType] nvarchar(10) NULL,
[Label] nvarchar(80) NULL,
[Description] nvarchar(500) NULL,
[ShowInPicklist] bit NULL,
[Notes] nvarchar(MAX) NULL,
[RequiredDate] bit NULL,
[RequiredJour] bit NULL,
[Title] nvarchar(50) NULL,
[Date] nvarchar(50) NULL,
[Date2] nvarchar(50) NULL,
[SourceTitle] nvarchar(50) NULL,
[SeriesTitle] nvarchar(50) NULL,
[Periodical] nvarchar(50) NULL,
[Volume] nvarchar(50) NULL,
[Issue] nvarchar(50) NULL,
[Pages] nvarchar(50) NULL,
[Publisher] nvarchar(50) NULL,
[PublPlace] nvarchar(50) NULL,
[Edition] nvarchar(50) NULL,
[ISSN_ISBN] nvarchar(50) NULL,
[WebLinks] nvarchar(50) NULL,
[Miscellaneous1] nvarchar(50) NULL,
[Miscellaneous2] nvarchar(50) NULL,
[Miscellaneous3] nvarchar(50) NULL,
[Child_Address] nvarchar(50) NULL,
[Child_ReprintStatus] nvarchar(50) NULL,
[UserDef1] nvarchar(50) NULL,
[UserDef2] nvarchar(50) NULL,
[UserDef3] nvarchar(50) NULL,
[UserDef4] nvarchar(50) NULL,
[UserDef5] nvarchar(50) NULL,
[Child_PrivateNote] nvarchar(50) NULL,
[Child_PrivateDescriptor] nvarchar(50) NULL,
[Child_Descriptor] nvarchar(50) NULL,
[Child_Note] nvarchar(50) NULL,
[Child_Availability] nvarchar(50) NULL,
[LogInsertedBy] int NULL,
[LogInsertedWhen] datetime NULL,
[LogUpdatedBy] int NULL,
[LogUpdatedWhen] datetime NULL,
[LogState] nchar(1) NULL,
[LogDate] datetime NULL CONSTRAINT [DF_Ref_Type_Enum_log_LogDate] DEFAULT (GETDATE()),
[LogUser] nvarchar(128) NULL CONSTRAINT [DF_Ref_Type_Enum_log_LogUser] DEFAULT (USER_NAME()),
[LogID] int IDENTITY(1,1) NOT NULL,
CONSTRAINT [PK_Ref_Type_Enum_log] PRIMARY KEY CLUSTERED ([LogID] ASC)
)
GO
CREATE TRIGGER [dbo].[trgUpdRef_Type_Enum] ON [dbo].[Ref_Type_Enum] FOR UPDATE AS INSERT INTO [dbo].[Ref_Type_Enum_log] ([RefType], [Label], [Description], [ShowInPicklist], [Notes], [RequiredDate], [RequiredJour], [Title], [Date], [Date2], [SourceTitle], [SeriesTitle], [Periodical], [Volume], [Issue], [Pages], [Publisher], [PublPlace], [Edition], [ISSN_ISBN], [WebLinks], [Miscellaneous1], [Miscellaneous2], [Miscellaneous3], [Child_Address], [Child_ReprintStatus], [UserDef1], [UserDef2], [UserDef3], [UserDef4], [UserDef5], [Child_PrivateNote], [Child_PrivateDescriptor], [Child_Descriptor], [Child_Note], [Child_Availability], [LogInsertedBy], [LogInsertedWhen], [LogUpdatedBy], [LogUpdatedWhen], [LogState]) SELECT [RefType], [Label], [Description], [ShowInPicklist], [Notes], [RequiredDate], [RequiredJour], [Title], [Date], [Date2], [SourceTitle], [SeriesTitle], [Periodical], [Volume], [Issue], [Pages], [Publisher], [PublPlace], [Edition], [ISSN_ISBN], [WebLinks], [Miscellaneous1], [Miscellaneous2], [Miscellaneous3], [Child_Address], [Child_ReprintStatus], [UserDef1], [UserDef2], [UserDef3], [UserDef4], [UserDef5], [Child_PrivateNote], [Child_PrivateDescriptor], [Child_Descriptor], [Child_Note], [Child_Availability], [LogInsertedBy], [LogInsertedWhen], [LogUpdatedBy], [LogUpdatedWhen], 'U' FROM deleted
GO
CREATE TRIGGER [dbo].[trgDelRef_Type_Enum] ON [dbo].[Ref_Type_Enum] FOR DELETE AS INSERT INTO [dbo].[Ref_Type_Enum_log] ([RefType], [Label], [Description], [ShowInPicklist], [Notes], [RequiredDate], [RequiredJour], [Title], [Date], [Date2], [SourceTitle], [SeriesTitle], [Periodical], [Volume], [Issue], [Pages], [Publisher], [PublPlace], [Edition], [ISSN_ISBN], [WebLinks], [Miscellaneous1], [Miscellaneous2], [Miscellaneous3], [Child_Address], [Child_ReprintStatus], [UserDef1], [UserDef2], [UserDef3], [UserDef4], [UserDef5], [Child_PrivateNote], [Child_PrivateDescriptor], [Child_Descriptor], [Child_Note], [Child_Availability], [LogInsertedBy], [LogInsertedWhen], [LogUpdatedBy], [LogUpdatedWhen], [LogState]) SELECT [RefType], [Label], [Description], [ShowInPicklist], [Notes], [RequiredDate], [RequiredJour], [Title], [Date], [Date2], [SourceTitle], [SeriesTitle], [Periodical], [Volume], [Issue], [Pages], [Publisher], [PublPlace], [Edition], [ISSN_ISBN], [WebLinks], [Miscellaneous1], [Miscellaneous2], [Miscellaneous3], [Child_Address], [Child_ReprintStatus], [UserDef1], [UserDef2], [UserDef3], [UserDef4], [UserDef5], [Child_PrivateNote], [Child_PrivateDescriptor], [Child_Descriptor], [Child_Note], [Child_Availability], [LogInsertedBy], [LogInsertedWhen], [LogUpdatedBy], [LogUpdatedWhen], 'D' FROM deleted
GO
-- Contents of the lookup tables
INSERT INTO [dbo].[WorkbenchISO_Language_Enum] ([Code], [Description], [DisplayOrder]) VALUES (N'en', N'English', 1)
GO
INSERT INTO [dbo].[WorkbenchISO_Language_Enum] ([Code], [Description], [DisplayOrder]) VALUES (N'de', N'German', 2)
GO
INSERT INTO [dbo].[WorkbenchISO_Language_Enum] ([Code], [Description], [DisplayOrder]) VALUES (N'fr', N'French', 3)
GO
INSERT INTO [dbo].[WorkbenchISO_Language_Enum] ([Code], [Description], [DisplayOrder]) VALUES (N'es', N'Spanish', 4)
GO
INSERT INTO [dbo].[WorkbenchISO_Language_Enum] ([Code], [Description], [DisplayOrder]) VALUES (N'it', N'Italian', 5)
GO
INSERT INTO [dbo].[WorkbenchISO_Language_Enum] ([Code], [Description], [DisplayOrder]) VALUES (N'la', N'Latin', 6)
GO
INSERT INTO [dbo].[WorkbenchISO_Language_Enum] ([Code], [Description], [DisplayOrder]) VALUES (N'pt', N'Portuguese', 7)
GO
INSERT INTO [dbo].[WorkbenchISO_Language_Enum] ([Code], [Description], [DisplayOrder]) VALUES (N'nl', N'Dutch', 8)
GO
INSERT INTO [dbo].[WorkbenchISO_Language_Enum] ([Code], [Description], [DisplayOrder]) VALUES (N'ru', N'Russian', 9)
GO
INSERT INTO [dbo].[WorkbenchISO_Language_Enum] ([Code], [Description], [DisplayOrder]) VALUES (N'pl', N'Polish', 10)
GO
INSERT INTO [dbo].[WorkbenchISO_Language_Enum] ([Code], [Description], [DisplayOrder]) VALUES (N'cs', N'Czech', 11)
GO
INSERT INTO [dbo].[WorkbenchISO_Language_Enum] ([Code], [Description], [DisplayOrder]) VALUES (N'sv', N'Swedish', 12)
GO
INSERT INTO [dbo].[WorkbenchISO_Language_Enum] ([Code], [Description], [DisplayOrder]) VALUES (N'da', N'Danish', 13)
GO
INSERT INTO [dbo].[WorkbenchISO_Language_Enum] ([Code], [Description], [DisplayOrder]) VALUES (N'fi', N'Finnish', 14)
GO
INSERT INTO [dbo].[WorkbenchISO_Language_Enum] ([Code], [Description], [DisplayOrder]) VALUES (N'hu', N'Hungarian', 15)
GO
INSERT INTO [dbo].[WorkbenchISO_Language_Enum] ([Code], [Description], [DisplayOrder]) VALUES (N'el', N'Greek', 16)
GO
INSERT INTO [dbo].[WorkbenchISO_Language_Enum] ([Code], [Description], [DisplayOrder]) VALUES (N'zh', N'Chinese', 17)
GO
INSERT INTO [dbo].[WorkbenchISO_Language_Enum] ([Code], [Description], [DisplayOrder]) VALUES (N'ja', N'Japanese', 18)
GO
INSERT INTO [dbo].[Ref_Type_Enum] ([RefType], [Label], [Description], [ShowInPicklist], [RequiredDate], [RequiredJour], [SourceTitle], [SeriesTitle], [Periodical], [Volume], [Issue], [Publisher], [PublPlace], [Edition], [ISSN_ISBN]) VALUES (N'JOUR', N'Journal article', N'Article in a journal', 1, 1, 1, N'~', N'~', N'Journal', N'Volume', N'Issue', N'~', N'~', N'~', N'ISSN')
GO
INSERT INTO [dbo].[Ref_Type_Enum] ([RefType], [Label], [Description], [ShowInPicklist], [RequiredDate], [RequiredJour], [SourceTitle], [SeriesTitle], [Periodical], [Volume], [Issue], [Publisher], [PublPlace], [Edition], [ISSN_ISBN]) VALUES (N'BOOK', N'Book', N'Whole book', 1, 1, 0, N'~', N'Series', N'~', N'Volume', N'~', N'Publisher', N'Place', N'Edition', N'ISBN')
GO
INSERT INTO [dbo].[Ref_Type_Enum] ([RefType], [Label], [Description], [ShowInPicklist], [RequiredDate], [RequiredJour], [SourceTitle], [SeriesTitle], [Periodical], [Volume], [Issue], [Publisher], [PublPlace], [Edition], [ISSN_ISBN]) VALUES (N'EDBOOK', N'Edited book', N'Book edited by one or more editors', 1, 1, 0, N'~', N'Series', N'~', N'Volume', N'~', N'Publisher', N'Place', N'Edition', N'ISBN')
GO
INSERT INTO [dbo].[Ref_Type_Enum] ([RefType], [Label], [Description], [ShowInPicklist], [RequiredDate], [RequiredJour], [SourceTitle], [SeriesTitle], [Periodical], [Volume], [Issue], [Publisher], [PublPlace], [Edition], [ISSN_ISBN]) VALUES (N'CHAP', N'Book chapter', N'Chapter or section in a book', 1, 1, 0, N'Book title', N'Series', N'~', N'Volume', N'~', N'Publisher', N'Place', N'Edition', N'ISBN')
GO
INSERT INTO [dbo].[Ref_Type_Enum] ([RefType], [Label], [Description], [ShowInPicklist], [RequiredDate], [RequiredJour], [SourceTitle], [SeriesTitle], [Periodical], [Volume], [Issue], [Publisher], [PublPlace], [Edition], [ISSN_ISBN]) VALUES (N'CONF', N'Conference proceedings', N'Proceedings of a conference', 1, 1, 0, N'Conference', N'Series', N'~', N'Volume', N'~', N'Publisher', N'Place', N'~', N'ISBN')
GO
INSERT INTO [dbo].[Ref_Type_Enum] ([RefType], [Label], [Description], [ShowInPicklist], [RequiredDate], [RequiredJour], [SourceTitle], [SeriesTitle], [Periodical], [Volume], [Issue], [Publisher], [PublPlace], [Edition], [ISSN_ISBN]) VALUES (N'CPAPER', N'Conference paper', N'Paper in conference proceedings', 1, 1, 0, N'Proceedings', N'Series', N'~', N'Volume', N'~', N'Publisher', N'Place', N'~', N'ISBN')
GO
INSERT INTO [dbo].[Ref_Type_Enum] ([RefType], [Label], [Description], [ShowInPicklist], [RequiredDate], [RequiredJour], [SourceTitle], [SeriesTitle], [Periodical], [Volume], [Issue], [Publisher], [PublPlace], [Edition], [ISSN_ISBN]) VALUES (N'THES', N'Thesis', N'Thesis or dissertation', 1, 1, 0, N'~', N'~', N'~', N'~', N'~', N'University', N'Place', N'~', N'~')
GO
INSERT INTO [dbo].[Ref_Type_Enum] ([RefType], [Label], [Description], [ShowInPicklist], [RequiredDate], [RequiredJour], [SourceTitle], [SeriesTitle], [Periodical], [Volume], [Issue], [Publisher], [PublPlace], [Edition], [ISSN_ISBN]) VALUES (N'RPRT', N'Report', N'Report or grey literature', 1, 1, 0, N'~', N'Series', N'~', N'Volume', N'Number', N'Institution', N'Place', N'~', N'~')
GO
INSERT INTO [dbo].[Ref_Type_Enum] ([RefType], [Label], [Description], [ShowInPicklist], [RequiredDate], [RequiredJour], [SourceTitle], [SeriesTitle], [Periodical], [Volume], [Issue], [Publisher], [PublPlace], [Edition], [ISSN_ISBN]) VALUES (N'MGZN', N'Magazine article', N'Article in a magazine', 1, 1, 0, N'~', N'~', N'Magazine', N'Volume', N'Issue', N'~', N'~', N'~', N'ISSN')
GO
INSERT INTO [dbo].[Ref_Type_Enum] ([RefType], [Label], [Description], [ShowInPicklist], [RequiredDate], [RequiredJour], [SourceTitle], [SeriesTitle], [Periodical], [Volume], [Issue], [Publisher], [PublPlace], [Edition], [ISSN_ISBN]) VALUES (N'NEWS', N'Newspaper article', N'Article in a newspaper', 1, 1, 0, N'~', N'~', N'Newspaper', N'~', N'Issue', N'~', N'Place', N'~', N'ISSN')
GO
INSERT INTO [dbo].[Ref_Type_Enum] ([RefType], [Label], [Description], [ShowInPicklist], [RequiredDate], [RequiredJour], [SourceTitle], [SeriesTitle], [Periodical], [Volume], [Issue], [Publisher], [PublPlace], [Edition], [ISSN_ISBN]) VALUES (N'MAP', N'Map', N'Map', 1, 1, 0, N'~', N'Series', N'~', N'~', N'~', N'Publisher', N'Place', N'Edition', N'ISBN')
GO
INSERT INTO [dbo].[Ref_Type_Enum] ([RefType], [Label], [Description], [ShowInPicklist], [RequiredDate], [RequiredJour], [SourceTitle], [SeriesTitle], [Periodical], [Volume], [Issue], [Publisher], [PublPlace], [Edition], [ISSN_ISBN]) VALUES (N'PAT', N'Patent', N'Patent', 1, 1, 0, N'~', N'~', N'~', N'~', N'Number', N'Assignee', N'Country', N'~', N'~')
GO
INSERT INTO [dbo].[Ref_Type_Enum] ([RefType], [Label], [Description], [ShowInPicklist], [RequiredDate], [RequiredJour], [SourceTitle], [SeriesTitle], [Periodical], [Volume], [Issue], [Publisher], [PublPlace], [Edition], [ISSN_ISBN]) VALUES (N'ELEC', N'Web page', N'Web page or other electronic source', 1, 0, 0, N'~', N'~', N'~', N'~', N'~', N'Publisher', N'~', N'~', N'~')
GO
INSERT INTO [dbo].[Ref_Type_Enum] ([RefType], [Label], [Description], [ShowInPicklist], [RequiredDate], [RequiredJour], [SourceTitle], [SeriesTitle], [Periodical], [Volume], [Issue], [Publisher], [PublPlace], [Edition], [ISSN_ISBN]) VALUES (N'UNPB', N'Unpublished work', N'Unpublished manuscript', 1, 0, 0, N'~', N'~', N'~', N'~', N'~', N'~', N'~', N'~', N'~')
GO
INSERT INTO [dbo].[Ref_Type_Enum] ([RefType], [Label], [Description], [ShowInPicklist], [RequiredDate], [RequiredJour], [SourceTitle], [SeriesTitle], [Periodical], [Volume], [Issue], [Publisher], [PublPlace], [Edition], [ISSN_ISBN]) VALUES (N'GEN', N'Generic', N'Any other kind of publication', 1, 0, 0, N'Source title', N'Series', N'Periodical', N'Volume', N'Issue', N'Publisher', N'Place', N'Edition', N'ISSN/ISBN')
GO
INSERT INTO [dbo].[Ref_RelatorRole_Enum] ([RelatorRole], [Label], [Description], [DisplayOrder]) VALUES (N'aut', N'Author', N'Author of the work', 1)
GO
INSERT INTO [dbo].[Ref_RelatorRole_Enum] ([RelatorRole], [Label], [Description], [DisplayOrder]) VALUES (N'edt', N'Editor', N'Editor of the work', 2)
GO
INSERT INTO [dbo].[Ref_RelatorRole_Enum] ([RelatorRole], [Label], [Description], [DisplayOrder]) VALUES (N'ctb', N'Contributor', N'Contributor to the work', 3)
GO
INSERT INTO [dbo].[Ref_RelatorRole_Enum] ([RelatorRole], [Label], [Description], [DisplayOrder]) VALUES (N'trl', N'Translator', N'Translator of the work', 4)
GO
INSERT INTO [dbo].[Ref_RelatorRole_Enum] ([RelatorRole], [Label], [Description], [DisplayOrder]) VALUES (N'ill', N'Illustrator', N'Illustrator of the work', 5)
GO
INSERT INTO [dbo].[Ref_AvailabilityReprintStatus_Enum] ([ReprintStatus], [Label], [Description], [DisplayOrder]) VALUES (0, N'not in file', N'No copy available', 1)
GO
INSERT INTO [dbo].[Ref_AvailabilityReprintStatus_Enum] ([ReprintStatus], [Label], [Description], [DisplayOrder]) VALUES (1, N'requested', N'Copy requested', 2)
GO
INSERT INTO [dbo].[Ref_AvailabilityReprintStatus_Enum] ([ReprintStatus], [Label], [Description], [DisplayOrder]) VALUES (2, N'requested again', N'Copy requested again', 3)
GO
INSERT INTO [dbo].[Ref_AvailabilityReprintStatus_Enum] ([ReprintStatus], [Label], [Description], [DisplayOrder]) VALUES (3, N'ordered', N'Copy ordered', 4)
GO
INSERT INTO [dbo].[Ref_AvailabilityReprintStatus_Enum] ([ReprintStatus], [Label], [Description], [DisplayOrder]) VALUES (4, N'in file', N'Copy in file', 5)
GO
INSERT INTO [dbo].[Ref_AvailabilityReprintStatus_Enum] ([ReprintStatus], [Label], [Description], [DisplayOrder]) VALUES (5, N'electronic copy', N'Electronic copy in file', 6)
GO
INSERT INTO [dbo].[ReferenceDescriptorElement] ([ElementAbbrev], [ElementLabel], [DisplayOrder]) VALUES (N'Keyword', N'Keyword', 1)
GO
INSERT INTO [dbo].[ReferenceDescriptorElement] ([ElementAbbrev], [ElementLabel], [DisplayOrder]) VALUES (N'ReferenceCollection', N'Reference collection', 2)
GO
INSERT INTO [dbo].[ReferenceDescriptorElement] ([ElementAbbrev], [ElementLabel], [DisplayOrder]) VALUES (N'Taxon', N'Taxon', 3)
GO
INSERT INTO [dbo].[ReferenceDescriptorElement] ([ElementAbbrev], [ElementLabel], [DisplayOrder]) VALUES (N'Geography', N'Geographic region', 4)
GO
CREATE ROLE [DiversityReferencesUser]
GO
CREATE ROLE [DiversityReferencesEditor]
GO
CREATE ROLE [DiversityReferencesAdministrator]
GO
GRANT SELECT ON [dbo].[UserProxy] TO [DiversityReferencesUser]
GO
GRANT SELECT ON [dbo].[ProjectProxy] TO [DiversityReferencesUser]
GO
GRANT SELECT ON [dbo].[ProjectUser] TO [DiversityReferencesUser]
GO
GRANT SELECT ON [dbo].[WorkbenchISO_Language_Enum] TO [DiversityReferencesUser]
GO
GRANT SELECT ON [dbo].[Ref_Type_Enum] TO [DiversityReferencesUser]
GO
GRANT SELECT ON [dbo].[Ref_RelatorRole_Enum] TO [DiversityReferencesUser]
GO
GRANT SELECT ON [dbo].[Ref_AvailabilityReprintStatus_Enum] TO [DiversityReferencesUser]
GO
GRANT SELECT ON [dbo].[ReferenceDescriptorElement] TO [DiversityReferencesUser]
GO
GRANT SELECT ON [dbo].[ReferenceDescriptorElementRelation] TO [DiversityReferencesUser]
GO
GRANT SELECT ON [dbo].[ReferencePeriodical] TO [DiversityReferencesUser]
GO
GRANT SELECT ON [dbo].[ReferencePeriodicalSynonym] TO [DiversityReferencesUser]
GO
GRANT SELECT ON [dbo].[ReferencePeriodicalProject] TO [DiversityReferencesUser]
GO
GRANT SELECT ON [dbo].[ReferenceTitle] TO [DiversityReferencesUser]
GO
GRANT SELECT ON [dbo].[ReferenceRelator] TO [DiversityReferencesUser]
GO
GRANT SELECT ON [dbo].[ReferenceDescriptor] TO [DiversityReferencesUser]
GO
GRANT SELECT ON [dbo].[ReferencePrivateDescriptorElement] TO [DiversityReferencesUser]
GO
GRANT SELECT ON [dbo].[ReferencePrivateDescriptor] TO [DiversityReferencesUser]
GO
GRANT SELECT ON [dbo].[ReferenceNote] TO [DiversityReferencesUser]
GO
GRANT SELECT ON [dbo].[ReferencePrivateNote] TO [DiversityReferencesUser]
GO
GRANT SELECT ON [dbo].[ReferenceAvailability] TO [DiversityReferencesUser]
GO
GRANT SELECT ON [dbo].[ReferenceProject] TO [DiversityReferencesUser]
GO
GRANT SELECT ON [dbo].[ProjectList] TO [DiversityReferencesUser]
GO
GRANT SELECT ON [dbo].[ProjectListNoAccess] TO [DiversityReferencesUser]
GO
GRANT SELECT ON [dbo].[ReferencePeriodicalSynonym_PeriodicalID] TO [DiversityReferencesUser]
GO
GRANT SELECT ON [dbo].[ReferencePeriodicalProject_PeriodicalID] TO [DiversityReferencesUser]
GO
GRANT EXECUTE ON [dbo].[UserID] TO [DiversityReferencesUser]
GO
GRANT EXECUTE ON [dbo].[wbCurrentUserID] TO [DiversityReferencesUser]
GO
GRANT EXECUTE ON [dbo].[Version] TO [DiversityReferencesUser]
GO
GRANT SELECT ON [dbo].[UserProxy] TO [DiversityReferencesEditor]
GO
GRANT SELECT ON [dbo].[ProjectProxy] TO [DiversityReferencesEditor]
GO
GRANT SELECT ON [dbo].[ProjectUser] TO [DiversityReferencesEditor]
GO
GRANT SELECT ON [dbo].[WorkbenchISO_Language_Enum] TO [DiversityReferencesEditor]
GO
GRANT SELECT ON [dbo].[Ref_Type_Enum] TO [DiversityReferencesEditor]
GO
GRANT SELECT ON [dbo].[Ref_RelatorRole_Enum] TO [DiversityReferencesEditor]
GO
GRANT SELECT ON [dbo].[Ref_AvailabilityReprintStatus_Enum] TO [DiversityReferencesEditor]
GO
GRANT SELECT ON [dbo].[ReferenceDescriptorElement] TO [DiversityReferencesEditor]
GO
GRANT SELECT ON [dbo].[ReferenceDescriptorElementRelation] TO [DiversityReferencesEditor]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[ReferencePeriodical] TO [DiversityReferencesEditor]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[ReferencePeriodicalSynonym] TO [DiversityReferencesEditor]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[ReferencePeriodicalProject] TO [DiversityReferencesEditor]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[ReferenceTitle] TO [DiversityReferencesEditor]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[ReferenceRelator] TO [DiversityReferencesEditor]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[ReferenceDescriptor] TO [DiversityReferencesEditor]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[ReferencePrivateDescriptorElement] TO [DiversityReferencesEditor]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[ReferencePrivateDescriptor] TO [DiversityReferencesEditor]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[ReferenceNote] TO [DiversityReferencesEditor]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[ReferencePrivateNote] TO [DiversityReferencesEditor]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[ReferenceAvailability] TO [DiversityReferencesEditor]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[ReferenceProject] TO [DiversityReferencesEditor]
GO
GRANT SELECT ON [dbo].[ReferenceTitle_log] TO [DiversityReferencesEditor]
GO
GRANT SELECT ON [dbo].[ReferenceRelator_log] TO [DiversityReferencesEditor]
GO
GRANT SELECT ON [dbo].[ReferenceDescriptor_log] TO [DiversityReferencesEditor]
GO
GRANT SELECT ON [dbo].[ReferencePeriodical_log] TO [DiversityReferencesEditor]
GO
GRANT SELECT ON [dbo].[ReferencePeriodicalSynonym_log] TO [DiversityReferencesEditor]
GO
GRANT SELECT ON [dbo].[ReferencePeriodicalProject_log] TO [DiversityReferencesEditor]
GO
GRANT SELECT ON [dbo].[Ref_Type_Enum_log] TO [DiversityReferencesEditor]
GO
GRANT SELECT ON [dbo].[ProjectList] TO [DiversityReferencesEditor]
GO
GRANT SELECT ON [dbo].[ProjectListNoAccess] TO [DiversityReferencesEditor]
GO
GRANT SELECT ON [dbo].[ReferencePeriodicalSynonym_PeriodicalID] TO [DiversityReferencesEditor]
GO
GRANT SELECT ON [dbo].[ReferencePeriodicalProject_PeriodicalID] TO [DiversityReferencesEditor]
GO
GRANT EXECUTE ON [dbo].[UserID] TO [DiversityReferencesEditor]
GO
GRANT EXECUTE ON [dbo].[wbCurrentUserID] TO [DiversityReferencesEditor]
GO
GRANT EXECUTE ON [dbo].[Version] TO [DiversityReferencesEditor]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[UserProxy] TO [DiversityReferencesAdministrator]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[ProjectProxy] TO [DiversityReferencesAdministrator]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[ProjectUser] TO [DiversityReferencesAdministrator]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[WorkbenchISO_Language_Enum] TO [DiversityReferencesAdministrator]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[Ref_Type_Enum] TO [DiversityReferencesAdministrator]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[Ref_RelatorRole_Enum] TO [DiversityReferencesAdministrator]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[Ref_AvailabilityReprintStatus_Enum] TO [DiversityReferencesAdministrator]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[ReferenceDescriptorElement] TO [DiversityReferencesAdministrator]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[ReferenceDescriptorElementRelation] TO [DiversityReferencesAdministrator]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[ReferencePeriodical] TO [DiversityReferencesAdministrator]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[ReferencePeriodicalSynonym] TO [DiversityReferencesAdministrator]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[ReferencePeriodicalProject] TO [DiversityReferencesAdministrator]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[ReferenceTitle] TO [DiversityReferencesAdministrator]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[ReferenceRelator] TO [DiversityReferencesAdministrator]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[ReferenceDescriptor] TO [DiversityReferencesAdministrator]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[ReferencePrivateDescriptorElement] TO [DiversityReferencesAdministrator]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[ReferencePrivateDescriptor] TO [DiversityReferencesAdministrator]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[ReferenceNote] TO [DiversityReferencesAdministrator]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[ReferencePrivateNote] TO [DiversityReferencesAdministrator]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[ReferenceAvailability] TO [DiversityReferencesAdministrator]
GO
GRANT SELECT, INSERT, UPDATE, DELETE ON [dbo].[ReferenceProject] TO [DiversityReferencesAdministrator]
GO
GRANT SELECT ON [dbo].[ReferenceTitle_log] TO [DiversityReferencesAdministrator]
GO
GRANT SELECT ON [dbo].[ReferenceRelator_log] TO [DiversityReferencesAdministrator]
GO
GRANT SELECT ON [dbo].[ReferenceDescriptor_log] TO [DiversityReferencesAdministrator]
GO
GRANT SELECT ON [dbo].[ReferencePeriodical_log] TO [DiversityReferencesAdministrator]
GO
GRANT SELECT ON [dbo].[ReferencePeriodicalSynonym_log] TO [DiversityReferencesAdministrator]
GO
GRANT SELECT ON [dbo].[ReferencePeriodicalProject_log] TO [DiversityReferencesAdministrator]
GO
GRANT SELECT ON [dbo].[Ref_Type_Enum_log] TO [DiversityReferencesAdministrator]
GO
GRANT SELECT ON [dbo].[ProjectList] TO [DiversityReferencesAdministrator]
GO
GRANT SELECT ON [dbo].[ProjectListNoAccess] TO [DiversityReferencesAdministrator]
GO
GRANT SELECT ON [dbo].[ReferencePeriodicalSynonym_PeriodicalID] TO [DiversityReferencesAdministrator]
GO
GRANT SELECT ON [dbo].[ReferencePeriodicalProject_PeriodicalID] TO [DiversityReferencesAdministrator]
GO
GRANT EXECUTE ON [dbo].[UserID] TO [DiversityReferencesAdministrator]
GO
GRANT EXECUTE ON [dbo].[wbCurrentUserID] TO [DiversityReferencesAdministrator]
GO
GRANT EXECUTE ON [dbo].[Version] TO [DiversityReferencesAdministrator]
GO
-- The creating login becomes a user with one project
INSERT INTO [dbo].[UserProxy] ([LoginName], [CombinedNameCache]) VALUES (USER_NAME(), USER_NAME())
GO
INSERT INTO [dbo].[ProjectProxy] ([ProjectID], [Project]) VALUES (1, N'Default project')
GO
INSERT INTO [dbo].[ProjectUser] ([LoginName], [ProjectID]) VALUES (USER_NAME(), 1)
GO
