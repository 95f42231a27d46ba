// Does the host application's part: calls the log-in procedure and prints its answer.
using System;
using GeneXus.Programs;

new aprc_get_login_usuario().execute(args[0], args[1], args[2], out string respuesta);
Console.WriteLine(respuesta);
