-- Stands in for the database of the agents module (DiversityAgents): only the tables and columns that DiversityWorkbench.Agent reads, with two example agents.
CREATE DATABASE [DiversityAgents]
GO
USE [DiversityAgents]
GO
CREATE TABLE [dbo].[Agent] (
[AgentID] int NOT NULL,
[GivenName] nvarchar(255) NULL,
[InheritedName] nvarchar(255) NULL,
CONSTRAINT [PK_Agent] PRIMARY KEY CLUSTERED ([AgentID] ASC)
)
GO
CREATE TABLE [dbo].[AgentNameDisplayType_Enum] (
[Code] nvarchar(50) NOT NULL,
[DisplayText] nvarchar(50) NOT NULL,
[DisplayOrder] int NULL,
CONSTRAINT [PK_AgentNameDisplayType_Enum] PRIMARY KEY CLUSTERED ([Code] ASC)
)
GO
INSERT [dbo].[AgentNameDisplayType_Enum] ([Code], [DisplayText], [DisplayOrder]) VALUES (N'Full name', N'Full name (Anna Maria Schmidt)', 1)
INSERT [dbo].[AgentNameDisplayType_Enum] ([Code], [DisplayText], [DisplayOrder]) VALUES (N'Inherited name, initials', N'Inherited name, initials (Schmidt, A. M.)', 2)
INSERT [dbo].[AgentNameDisplayType_Enum] ([Code], [DisplayText], [DisplayOrder]) VALUES (N'Initials inherited name', N'Initials inherited name (A. M. Schmidt)', 3)
GO
INSERT [dbo].[Agent] ([AgentID], [GivenName], [InheritedName]) VALUES (1, N'Anna Maria', N'Schmidt')
INSERT [dbo].[Agent] ([AgentID], [GivenName], [InheritedName]) VALUES (2, N'Peter', N'Meyer')
GO
