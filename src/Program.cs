/*
 * Concatenates every .java file found recursively under the working directory into bigText.txt
 * there, each preceded by a dash-framed header, then reports how many files were copied.
 */
using System;
using System.IO;

namespace ReadClassesIntoFile {

    class Program {

        static void Main(string[] args) {

            String bigText = "";
            int counter = 0;

            string[] files = Directory.GetFileSystemEntries(Directory.GetCurrentDirectory(), "*.java", SearchOption.AllDirectories);
            foreach(string s in files) {

                // Keeps the separator after the working directory, so C:\proj\a\B.java under
                // C:\proj becomes src\a\B.java.
                string outputTitle = "src" + s.Substring(Directory.GetCurrentDirectory().Length);
                string dashLine = "";
                
                // One dash per title character so the frame matches the title width.
                for(int i=0; i<outputTitle.Length; i++) {

                    dashLine += "-";

                }

                bigText += dashLine + "\n"
                          +outputTitle + "\n"
                          +dashLine + "\n"
                          +File.ReadAllText(s) + "\n";

                counter++;

                Console.WriteLine("Copying " + s.Remove(0, Directory.GetCurrentDirectory().Length));

            }

            File.WriteAllText(Directory.GetCurrentDirectory() + @"\bigText.txt", bigText);

            Console.WriteLine("Compiled " + counter + " files into " + Directory.GetCurrentDirectory());
            // Waits for Enter so the report stays visible.
            Console.ReadLine();
        }

    }

}
