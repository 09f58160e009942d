/*
 * Prints every setting Dboc reads, one labelled console line each.
 */
#:project src
using WelvoNix;

// Reads user/ under the current working folder.
var dboc = new Dboc();
Console.WriteLine($"autoStart: {dboc.getAutoStart()}");
Console.WriteLine($"idioma: {dboc.getIdioma()}");
Console.WriteLine($"idUser: {dboc.getIdUser()}");
// Resolution spans two lines, so its newline prints as x: "v2\nv3" becomes v2xv3.
Console.WriteLine($"resolucion: {dboc.getResolucion().Replace("\n", "x")}");
Console.WriteLine($"colorBit: {dboc.getColorBit()}");
Console.WriteLine($"ventana: {dboc.getVentana()}");
Console.WriteLine($"musica: {dboc.getMusica()}");
Console.WriteLine($"sonido: {dboc.getSonido()}");
