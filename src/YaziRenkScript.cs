/*
 * Wraps text or a single character in rich-text color tags. For example, YesilRenk("250") returns
 * 250 between an opening green color tag and a closing color tag. The color only shows where the
 * text component has rich text enabled.
 */
using UnityEngine;



    public class YaziRenkScript
    {
        public static string KirmiziRenk(string Yazi){
            return ("<color=red>" + Yazi + "</color>");
        }

        public static string SariRenk(string Yazi){
            return ("<color=yellow>" + Yazi + "</color>");
        }

        public static string YesilRenk(string Yazi){
            return ("<color=green>" + Yazi + "</color>");
        }

        public static string MaviRenk(string Yazi){
            return ("<color=blue>" + Yazi + "</color>");
        }

        public static string BeyazRenk(string Yazi){
            return ("<color=white>" + Yazi + "</color>");
        }

        public static string TuruncuRenk(string Yazi){
            return ("<color=orange>" + Yazi + "</color>");
        }


        /// <summary>
        /// The char versions build the same tags around a single character, so a word can be
        /// colored letter by letter.
        /// </summary>
        public static string SariHarf(char c){
            return ("<color=yellow>" + c + "</color>");
        }

        public static string YesilHarf(char c){
            return ("<color=green>" + c + "</color>");
        }

        public static string MaviHarf(char c){
            return ("<color=blue>" + c + "</color>");
        }
        public static string BeyazHarf(char c){
            return ("<color=white>" + c + "</color>");
        }
        public static string TuruncuHarf(char c){
            return ("<color=orange>" + c + "</color>");
        }

    }
