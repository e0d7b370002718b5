// Stand-in: the namespaces ClassLibrary, OrientedText and RulerControl are only imported by the
// code (Template.2.cs, mainform.16.cs, Template.cs, Template.3.cs, mainform.11.cs) and supply no type.
namespace ClassLibrary { }
namespace OrientedText { }
namespace RulerControl { }
