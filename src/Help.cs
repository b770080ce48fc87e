/*
 * Writes a plain-text help guide to the given path in the language picked by the Locale setting,
 * then opens that path through the shell. The text is written only when no file exists there yet,
 * so later calls reuse whatever file is already present, in whichever language it was written. The
 * English and Spanish cases carry the same sections, and each heading is followed by a line of
 * dashes.
 */
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;

namespace Flash_Folder
{
    static class Help
    {
        /// <summary>
        /// The caller supplies the path and the method returns nothing. Its effects are the file on
        /// disk and the process the shell starts for it.
        /// </summary>
        public static void WriteHelp(string output)
        {
            // Locale is read as a string and matched exactly against "EN" and "ES". Any other
            // value falls through the switch and writes nothing.
            switch ((string)Properties.Settings.Default["Locale"])
            {
                case "EN":
                    // Because of the existence check, each path is written at most once. Changing
                    // the locale later does not replace an English file with Spanish text, or the
                    // reverse, unless the file is removed first. Each underline has one dash more
                    // than its heading has characters: "Options" has 7 characters, so it gets 8. A
                    // changed heading therefore needs its count changed too.
                    if (!File.Exists(output))
                        File.WriteAllText(output,
                        "\nQuickGo Help\n" + new string('-', 13) + "\n" +
                        "\nQuickGo is an easy solution for those who often explore many of their files and folders. By using this tool, you will be able to save some time since you will have a quick access to them. " +
                        "There is a list of items (files/folders) you can modify whenever you like. This list will be available from anywhere on you computer if you right-click the program's icon which will remain in the task bar. " +
                        "Thanks to this, you can directly launch any file or folder without having to go to the containing directory." +
                        "\n\nAdding and removing items\n" + new string('-', 26) + "\n" +
                        "\nYou can add items into the list by dragging and dropping them on the target square image. Another way to add items is by using the program's context menu and clicking on the Manage items option. " +
                        "Once the window is showing, you can modify the list to your needs. You can also use drag and drop to add items into that list. To remove items, just select the one you need to remove and click on the Remove button " +
                        "or, in case you want to clear the list, use the Remove all button." +
                        "\n\nMissing items\n" + new string('-', 14) + "\n" +
                        "\nWhen trying to open a file or folder which does not exist or has been moved, you will get a message telling you so. " +
                        "You will need to open the Manage items window and remove the not existing item in order to always have an updated list. There could also be the case that, if the selected item is a file, you may not have an installed program " +
                        "on your PC or laptop which can open it." +
                        "\n\nOptions\n" + new string('-', 8) + "\n" +
                        "\nThe program has some available options that can be modified anytime. For doing this, just click on More options. In general, some of the parameters " +
                        "that can be changed are the color of the square target image, the transparency, its visible state (it's recommended to activate it), " +
                        "automatically run the program when Windows starts, select the color and font style for the item list in the task bar." +
                        "\n\nFinalizing\n" + new string('-', 11) + "\n" +
                        "\nIf you have gotten here, I hope you have found QuickGo as a good tool to use on your PC or laptop. Its simplicity and portability make it an acceptable option for daily use." +
                        "\n\nThank you for using QuickGo!" +
                        "\n\nCopyright \u00A9 2022 Sample Works\nDeveloper: Alex Doe"
                        );
                    break;

                case "ES":
                    if (!File.Exists(output))
                        File.WriteAllText(output,
                        "\nAyuda de QuickGo\n" + new string('-', 17) + "\n" +
                        "\nQuickGo es una soluci\u00F3n f\u00E1cil para aquellos que a menudo exploran muchos de sus archivos y carpetas. Al usar esta herramienta, podr\u00E1 ahorrar m\u00E1s tiempo, pues tendr\u00E1 un acceso m\u00E1s r\u00E1pido a estos. " +
                        "Hay una lista de elementos (archivos/carpetas) que puede modificar en cualquier momento. Esta lista estar\u00E1 disponible desde cualquier lugar de su PC o laptop si hace clic derecho sobre el icono del programa, " +
                        "el cual se mantendr\u00E1 en la barra de tareas. Gracias a esto, puede abrir un archivo o carpeta directamente sin tener que ir al directorio que lo contiene." +
                        "\n\nAgregar y eliminar elementos\n" + new string('-', 29) + "\n" +
                        "\nPuede agregar elementos a la lista arrastr\u00E1ndolos y solt\u00E1ndolos sobre la imagen de la diana. Otra manera de agregar elementos es usando el men\u00FA contextual del programa y haci\u00E9ndo clic en la opci\u00F3n Administrar elementos. " +
                        "Una vez que la ventana se est\u00E9 mostrando, puede modificar la lista a su gusto. Tambi\u00E9n puede usar la opci\u00F3n de arrastrar y soltar para agregar nuevos elementos a la lista. " +
                        "Para eliminar elementos, solo debe seleccionar el elemento deseado y luego hacer clic en el bot\u00F3n Quitar, o en caso de que desee limpiar la lista, puede usar el bot\u00F3n Quitar todos." +
                        "\n\nElementos faltantes\n" + new string('-', 20) + "\n" +
                        "\nCuando intente abrir un archivo o carpeta que no exista o que haya sido movido de lugar, obtendr\u00E1 un mensaje inform\u00E1ndole sobre esto. " +
                        "Necesitar\u00E1 abrir la ventana Administrar elementos y eliminar el que ya no exista para as\u00ED siempre tener una lista actualizada. " +
                        "Tambi\u00E9n puede darse el caso de que, si el elemento seleccionado es un archivo, no haya un programa instalado en el equipo que sea capaz de abrirlo." +
                        "\n\nOpciones\n" + new string('-', 9) + "\n" +
                        "\nEl programa cuenta con algunas opciones que pueden ser modificadas, para esto, haga clic en M\u00E1s opciones. En general, algunos de los par\u00E1metros que se pueden cambiar " +
                        "son el color de la imagen de la diana, la transparencia, su estado visible (es recomendado tenerlo activado), ejecutar el programa autom\u00E1ticamente al iniciarse Windows, " +
                        "seleccionar el color y tipo de fuente de la lista de elementos en la barra de tareas." +
                        "\n\nFinalizando...\n" + new string('-', 15) + "\n" +
                        "\nSi ha llegado hasta aqu\u00ED, espero que haya encontrado a QuickGo como una buena herramienta para usar en su PC o laptop. Su sencillez y portabilidad la hacen una aceptable opci\u00F3n para el uso diario." +
                        "\n\n\u00A1Gracias por usar QuickGo!" +
                        "\n\nCopyright \u00A9 2022 Sample Works\nDesarrollador: Alex Doe"
                        );
                    break;
            }

            // This runs after the switch in every case: when the file was just written, when it
            // already existed, and when the locale matched neither case. Given a plain path,
            // Process.Start hands the file to the shell, which opens it with the program
            // associated with its extension.
            Process.Start(output);
        }
    }
}
