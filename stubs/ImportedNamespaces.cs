// Stand-in: the namespaces ClassLibrary, OrientedText and RulerControl are only imported by the
// code (Template.thumbnails.cs, mainform.object_menu.cs, Template.cs, Template.categories.cs,
// mainform.undo.cs) and supply no type.
namespace ClassLibrary { }
namespace OrientedText { }
namespace RulerControl { }
