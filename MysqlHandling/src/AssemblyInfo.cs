// Lets tests/GameServer.Tests build the program's own Role, Config and Simulation classes.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("GameServer.Tests")]
