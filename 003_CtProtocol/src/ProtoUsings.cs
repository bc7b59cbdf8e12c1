// The server's protocol and data types live in these namespaces; the files that use them name them without one.
global using CtProtocol;
global using DataStruct;
global using GartaRix.X3Dbattle;
global using ProtocolDefine;
global using RMCore.Entities;
global using S1Battle;
global using SelvaVel;
global using SelvaVel.DomainServices.Entities;
global using SelvaVel.protocols;
