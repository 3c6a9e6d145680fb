using System.Runtime.CompilerServices;

// The tests drive the plug-in's internal classes (upload manager, helper, preferences) as the output does.
[assembly: InternalsVisibleTo("Evernote.Tests")]
