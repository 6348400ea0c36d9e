/*
 * Runs a console demo that edits several StringBuilder objects in place and prints each result;
 * only sb1 and sb2 are shared between steps.
 */
using System;
using System.Runtime.CompilerServices;


namespace SBuilder
{
	class StringBuilderDemo
	{
    [STAThread]

    static void Main(string[] args)
    {
      // Создаем объект-строку
      System.Text.StringBuilder sb1 = new System.Text.StringBuilder("Hello");
      #region Свойство Length:

      // Length counts the characters held now, so "Hello" gives 5.
      int length = sb1.Length;
      Console.WriteLine("Свойство Length: ");
      Console.WriteLine("Длина строки sb1 " + length);
      Console.WriteLine("Свойство MaxCapacity: ");
      Console.WriteLine("Максимальное количество символов " + sb1.MaxCapacity);

      #endregion

      #region Метод Append

      Console.WriteLine("Метод Append:");
      System.Text.StringBuilder sb2 = new System.Text.StringBuilder(" World ");
      // Append changes sb1 itself, giving "Hello World !!!" after the next line.
      sb1.Append(sb2);
      sb1.Append("!!!");
      Console.WriteLine(sb1);
      #endregion

      #region Метод Equals

      Console.WriteLine("Метод Equals:");
      // The texts "Hello World !!!" and " World " differ, so the else branch runs.
      if (sb1.Equals(sb2))
        Console.WriteLine("Строки равны");
      else
        Console.WriteLine("Строки не равны");
      #endregion

      #region Метод Insert

      Console.WriteLine("Метод Insert:");
      System.Text.StringBuilder sb3 = new System.Text.StringBuilder("Пртствие!");
      // Inserting at index 2 puts "иве" after "Пр", giving "Приветствие!".
      sb3.Insert(2, "иве");
      Console.WriteLine(sb3);
      #endregion

      #region Метод Remove

      Console.WriteLine("Метод Remove:");
      System.Text.StringBuilder sb4 = new System.Text.StringBuilder("Казнить нельзя, помиловать");
      sb4.Insert(7, ",");
      // The original comma at index 14 moves to 15 after the Insert at 7, so this step must follow
      // it; the result is "Казнить, нельзя помиловать".
      sb4.Remove(15, 1);
      Console.WriteLine(sb4);
      #endregion

      #region Метод Replace

      Console.WriteLine("Метод Replace:");
      System.Text.StringBuilder sb5 = new System.Text.StringBuilder("Internet");
      // "Internet" has one "er", at index 3, giving "Intranet".
      sb5.Replace("er","ra");
      Console.WriteLine(sb5);
      #endregion
    }
	}
}
