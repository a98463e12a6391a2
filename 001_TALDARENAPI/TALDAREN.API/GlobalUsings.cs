// Namespaces that 001's files use without a using line (PictureService: StringBuilder, EntityType, ToListAsync; NHibernate.Linq queries).
global using System.Text;
global using NHibernate.Linq;
global using TALDAREN.Common.Enums;
