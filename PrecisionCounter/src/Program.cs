/*
 * Compares the time to build a long string by repeated concatenation against appending to a
 * StringBuilder, timing each 10,000-iteration loop with MechanismCounter and printing both results
 * to the console.
 */
using System;
using System.Text;


namespace PrecisionCounter {
    class TestCounter {

        [STAThread]
        static void Main(string[] args) {

            Output("Запуск процесса подсчета времени выполнения сложения строк " +
                "с использованием типа данных string");
            //Цикл на 10.000 проходов с конкатенацией строки к строковой переменной
            MechanismCounter.Start();
            string str = string.Empty;
            for (int n = 0; n < 10000; n++) {
                // Each += creates a new string and copies the whole existing content, so the total
                // copying grows quadratically with the number of iterations.
                str += "TestPerfCounter";
            }
            float time = MechanismCounter.Finish();
            Output("Завершение процесса подсчета времени. Время выполнения (сек): " + time);

            //Цикл на 10.000 проходов с добавлением строки к строковому буферу
            Output("Запуск процесса подсчета времени выполнения сложения строк с " +
                "использованием типа данных StringBuilder");
            MechanismCounter.Start();
            StringBuilder builder = new StringBuilder();
            for (int n = 0; n < 10000; n++) {
                // Append writes into the builder's growable buffer, which avoids copying all of
                // the accumulated text on every pass.
                builder.Append("TestCounter");
            }
            float time1 = MechanismCounter.Finish();
            Output("Завершение процесса подсчета времени. Время выполнения (сек): " + time1);
        }

        private static void Output(string s) {
            Console.WriteLine(s);
        }
    }
}
