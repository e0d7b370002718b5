// Only imported (mainform.11.cs); no type of it is used.
namespace Logodesignfinal.Custom_Controls { }
