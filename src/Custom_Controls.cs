// Only imported (mainform.undo.cs); no type of it is used.
namespace Logodesignfinal.Custom_Controls { }
