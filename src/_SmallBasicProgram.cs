/// <summary>
/// Builds a seven-row table of students in the Small Basic array pelajar, prints every row, then
/// works out and ranks average marks, all in one straight run through _Main. Each row holds a name
/// in column 1, an age in column 2 and four marks in columns 3 to 6. The program prints each row
/// and adds up each student's four marks into sum1 to sum7. It divides each sum by the count held
/// in total to fill average, prints those averages by student number, then sorts average in place
/// into descending order and prints it again. All state lives in static Primitive fields shared by
/// these phases, so their order matters: total is counted only in the student 1 pass and is reused
/// as the divisor for all seven students.
/// </summary>
internal sealed class _SmallBasicProgram
{
    /// <summary>
    /// Two-level table indexed first by student number 1 to 7, then by column: 1 is the name, 2 the
    /// age and 3 to 6 the four marks.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive pelajar;
    
    /// <summary>
    /// Row index of the listing loop, and later the outer index of the descending sort.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive i;
    
    /// <summary>
    /// Column index in the listing loop, and later the inner index of the sort, where it starts one
    /// past i.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive j;
    
    /// <summary>
    /// Sum of student 1's four marks, which with the given data is 78 + 83 + 40 + 66 = 267.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive sum1;
    
    /// <summary>
    /// Number of marks added into sum1. It ends at 4 and is then the divisor for every student's
    /// average, not only student 1's.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive total;
    
    /// <summary>
    /// Student index for the summing passes and for both print passes over average.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive x;
    
    /// <summary>
    /// Mark column index, which runs 3 through 6 in each summing pass.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive y;
    
    /// <summary>
    /// sum2 to sum7 hold the mark totals of students 2 to 7, each filled by its own pass with x
    /// fixed to that student.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive sum2;
    
    private static Microsoft.SmallBasic.Library.Primitive sum3;
    
    private static Microsoft.SmallBasic.Library.Primitive sum4;
    
    private static Microsoft.SmallBasic.Library.Primitive sum5;
    
    private static Microsoft.SmallBasic.Library.Primitive sum6;
    
    private static Microsoft.SmallBasic.Library.Primitive sum7;
    
    /// <summary>
    /// Indexed 1 to 7. It first holds each student's average by student number, then the sort
    /// reorders it so that index 1 holds the highest.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive average;
    
    /// <summary>
    /// Holds average[i] during a swap so the value survives when average[i] is overwritten with
    /// average[j].
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive temp;
    
    private static Microsoft.SmallBasic.Library.Primitive temp1;
    
    private static Microsoft.SmallBasic.Library.Primitive name;
    
    private static Microsoft.SmallBasic.Library.Primitive temp2;
    
    private static Microsoft.SmallBasic.Library.Primitive age;
    
    /// <summary>
    /// Runs the whole program in one sequence. It takes no input and writes all results to the text
    /// window.
    /// </summary>
    internal static void _Main()
    {
        // Paired with EndProgram at the end of _Main, so every library call in between runs inside
        // that program lifetime.
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
        // The colours are set before the first WriteLine, so all later output is white text on
        // dark cyan.
        Microsoft.SmallBasic.Library.TextWindow.BackgroundColor = "Darkcyan";
        Microsoft.SmallBasic.Library.TextWindow.ForegroundColor = "White";
        // Each statement reads row N of pelajar, writes one cell into that row, and stores the row
        // back at index N. The result of every call is assigned back, so later reads see the
        // updated table. This group sets column 1, the names, for rows 1 to 7.
        pelajar = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue("Rowan", Microsoft.SmallBasic.Library.Primitive.GetArrayValue(pelajar, 1), 1), pelajar, 1);
        pelajar = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue("Bellamy", Microsoft.SmallBasic.Library.Primitive.GetArrayValue(pelajar, 2), 1), pelajar, 2);
        pelajar = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue("Corin", Microsoft.SmallBasic.Library.Primitive.GetArrayValue(pelajar, 3), 1), pelajar, 3);
        pelajar = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue("Delphine", Microsoft.SmallBasic.Library.Primitive.GetArrayValue(pelajar, 4), 1), pelajar, 4);
        pelajar = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue("Ezren", Microsoft.SmallBasic.Library.Primitive.GetArrayValue(pelajar, 5), 1), pelajar, 5);
        pelajar = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue("Fenna", Microsoft.SmallBasic.Library.Primitive.GetArrayValue(pelajar, 6), 1), pelajar, 6);
        pelajar = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue("Gideon", Microsoft.SmallBasic.Library.Primitive.GetArrayValue(pelajar, 7), 1), pelajar, 7);
        // Column 2 holds each student's age, filled for rows 1 to 7 in order.
        pelajar = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(19, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(pelajar, 1), 2), pelajar, 1);
        pelajar = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(20, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(pelajar, 2), 2), pelajar, 2);
        pelajar = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(21, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(pelajar, 3), 2), pelajar, 3);
        pelajar = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(19, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(pelajar, 4), 2), pelajar, 4);
        pelajar = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(20, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(pelajar, 5), 2), pelajar, 5);
        pelajar = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(21, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(pelajar, 6), 2), pelajar, 6);
        pelajar = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(19, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(pelajar, 7), 2), pelajar, 7);
        // Columns 3 to 6 hold four marks per student, filled one column at a time across all seven
        // rows. Student 1's marks, for example, are 78, 83, 40 and 66.
        pelajar = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(78, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(pelajar, 1), 3), pelajar, 1);
        pelajar = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(69, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(pelajar, 2), 3), pelajar, 2);
        pelajar = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(70, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(pelajar, 3), 3), pelajar, 3);
        pelajar = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(89, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(pelajar, 4), 3), pelajar, 4);
        pelajar = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(58, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(pelajar, 5), 3), pelajar, 5);
        pelajar = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(65, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(pelajar, 6), 3), pelajar, 6);
        pelajar = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(90, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(pelajar, 7), 3), pelajar, 7);
        pelajar = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(83, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(pelajar, 1), 4), pelajar, 1);
        pelajar = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(85, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(pelajar, 2), 4), pelajar, 2);
        pelajar = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(77, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(pelajar, 3), 4), pelajar, 3);
        pelajar = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(76, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(pelajar, 4), 4), pelajar, 4);
        pelajar = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(58, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(pelajar, 5), 4), pelajar, 5);
        pelajar = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(60, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(pelajar, 6), 4), pelajar, 6);
        pelajar = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(80, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(pelajar, 7), 4), pelajar, 7);
        pelajar = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(40, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(pelajar, 1), 5), pelajar, 1);
        pelajar = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(58, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(pelajar, 2), 5), pelajar, 2);
        pelajar = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(62, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(pelajar, 3), 5), pelajar, 3);
        pelajar = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(70, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(pelajar, 4), 5), pelajar, 4);
        pelajar = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(83, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(pelajar, 5), 5), pelajar, 5);
        pelajar = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(55, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(pelajar, 6), 5), pelajar, 6);
        pelajar = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(79, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(pelajar, 7), 5), pelajar, 7);
        pelajar = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(66, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(pelajar, 1), 6), pelajar, 1);
        pelajar = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(53, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(pelajar, 2), 6), pelajar, 2);
        pelajar = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(60, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(pelajar, 3), 6), pelajar, 3);
        pelajar = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(70, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(pelajar, 4), 6), pelajar, 4);
        pelajar = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(80, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(pelajar, 5), 6), pelajar, 5);
        pelajar = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(64, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(pelajar, 6), 6), pelajar, 6);
        pelajar = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(76, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(pelajar, 7), 6), pelajar, 7);
        // Listing loop over rows 1 to 7. The 1 < 0 test checks the sign of a step of 1 and is
        // always false. Only the else branch decides, so the loop runs while i is at most 7.
        i = 1;
        while (true) {
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(1 < 0)) {
                if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(i >= 7)) {
                    break;
                }
            }
            else {
                if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(i <= 7)) {
                    break;
                }
            }
            // Though written as a loop, this body runs once per row. The nested loops leave j at
            // 7, and the final increment makes it 8, which fails the j <= 1 test.
            j = 1;
            while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(j <= 1)) {
                // Column 1 gives the name, printed for example as Student 1:Rowan.
                Microsoft.SmallBasic.Library.TextWindow.WriteLine((("Student " + i) 
                            + (":" + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(pelajar, i), j))));
                // The age comes from column 2 through a loop that runs only once. It leaves j at
                // 3, ready for the marks loop.
                j = 2;
                while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(j <= 2)) {
                    Microsoft.SmallBasic.Library.TextWindow.WriteLine(("Age : " 
                                + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(pelajar, i), j)));
                    j = (j + 1);
                }
                // Prints columns 3 to 6 as four Mark lines, and j leaves the loop as 7.
                j = 3;
                while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(j <= 6)) {
                    Microsoft.SmallBasic.Library.TextWindow.WriteLine(("Mark : " 
                                + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(pelajar, i), j)));
                    j = (j + 1);
                }
                // A blank line separates one student's block from the next.
                Microsoft.SmallBasic.Library.TextWindow.WriteLine("");
                j = (j + 1);
            }
            i = (i + 1);
        }
        // Separator between the student listing and the averages.
        Microsoft.SmallBasic.Library.TextWindow.WriteLine("**************************************************************");
        // sum1 and total start at 0 here, and this first pass is the only place total is counted.
        sum1 = 0;
        total = 0;
        // Pass over student 1 alone, since x runs only from 1 to 1. The same sign test as the
        // listing loop picks the ascending comparison.
        x = 1;
        while (true) {
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(1 < 0)) {
                if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(x >= 1)) {
                    break;
                }
            }
            else {
                if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(x <= 1)) {
                    break;
                }
            }
            // Adds the marks in columns 3 to 6. Each of the four iterations also adds 1 to total,
            // so total ends at 4.
            y = 3;
            while (true) {
                if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(1 < 0)) {
                    if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(y >= 6)) {
                        break;
                    }
                }
                else {
                    if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(y <= 6)) {
                        break;
                    }
                }
                sum1 = (sum1 + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(pelajar, x), y));
                total = (total + 1);
                y = (y + 1);
            }
            x = (x + 1);
        }
        // Same pass for student 2, with x fixed at 2. total is not touched here, so its value of 4
        // from the student 1 pass is reused. Here sum2 = 69 + 85 + 58 + 53 = 265.
        sum2 = 0;
        x = 2;
        while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(x <= 2)) {
            y = 3;
            while (true) {
                if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(1 < 0)) {
                    if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(y >= 6)) {
                        break;
                    }
                }
                else {
                    if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(y <= 6)) {
                        break;
                    }
                }
                sum2 = (sum2 + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(pelajar, x), y));
                y = (y + 1);
            }
            x = (x + 1);
        }
        // Student 3's pass gives 70 + 77 + 62 + 60 = 269.
        sum3 = 0;
        x = 3;
        while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(x <= 3)) {
            y = 3;
            while (true) {
                if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(1 < 0)) {
                    if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(y >= 6)) {
                        break;
                    }
                }
                else {
                    if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(y <= 6)) {
                        break;
                    }
                }
                sum3 = (sum3 + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(pelajar, x), y));
                y = (y + 1);
            }
            x = (x + 1);
        }
        // Student 4's pass gives 89 + 76 + 70 + 70 = 305.
        sum4 = 0;
        x = 4;
        while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(x <= 4)) {
            y = 3;
            while (true) {
                if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(1 < 0)) {
                    if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(y >= 6)) {
                        break;
                    }
                }
                else {
                    if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(y <= 6)) {
                        break;
                    }
                }
                sum4 = (sum4 + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(pelajar, x), y));
                y = (y + 1);
            }
            x = (x + 1);
        }
        // Student 5's pass gives 58 + 58 + 83 + 80 = 279.
        sum5 = 0;
        x = 5;
        while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(x <= 5)) {
            y = 3;
            while (true) {
                if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(1 < 0)) {
                    if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(y >= 6)) {
                        break;
                    }
                }
                else {
                    if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(y <= 6)) {
                        break;
                    }
                }
                sum5 = (sum5 + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(pelajar, x), y));
                y = (y + 1);
            }
            x = (x + 1);
        }
        // Student 6's pass gives 65 + 60 + 55 + 64 = 244.
        sum6 = 0;
        x = 6;
        while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(x <= 6)) {
            y = 3;
            while (true) {
                if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(1 < 0)) {
                    if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(y >= 6)) {
                        break;
                    }
                }
                else {
                    if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(y <= 6)) {
                        break;
                    }
                }
                sum6 = (sum6 + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(pelajar, x), y));
                y = (y + 1);
            }
            x = (x + 1);
        }
        // Student 7's pass gives 90 + 80 + 79 + 76 = 325.
        sum7 = 0;
        x = 7;
        while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(x <= 7)) {
            y = 3;
            while (true) {
                if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(1 < 0)) {
                    if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(y >= 6)) {
                        break;
                    }
                }
                else {
                    if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(y <= 6)) {
                        break;
                    }
                }
                sum7 = (sum7 + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(pelajar, x), y));
                y = (y + 1);
            }
            x = (x + 1);
        }
        // Each average divides that student's sum by total, which is 4. Student 1 gives 267 / 4 =
        // 66.75, and students 2 to 7 come out as 66.25, 67.25, 76.25, 69.75, 61 and 81.25. total
        // follows only the student 1 pass, so every student must keep the same number of mark
        // columns for these divisions to hold.
        average = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((sum1 / total), average, 1);
        average = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((sum2 / total), average, 2);
        average = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((sum3 / total), average, 3);
        average = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((sum4 / total), average, 4);
        average = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((sum5 / total), average, 5);
        average = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((sum6 / total), average, 6);
        average = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((sum7 / total), average, 7);
        // Prints the averages in student order before sorting, while index x still matches student
        // x.
        x = 1;
        while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(x <= 7)) {
            Microsoft.SmallBasic.Library.TextWindow.WriteLine(((("Average mark for student " 
                            + x) 
                            + (": " 
                            + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(average, x)))));
            x = (x + 1);
        }
        Microsoft.SmallBasic.Library.TextWindow.WriteLine("");
        // Exchange sort into descending order. For each i, every later j is compared with it, and
        // the two are swapped when average[i] is smaller. After the pass for i, the largest
        // remaining value sits at i. GetItemCount gives 7 here, since indexes 1 to 7 are set.
        i = 1;
        while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(i <= Microsoft.SmallBasic.Library.Array.GetItemCount(average))) {
            // j starts past i because positions before i already hold their final values.
            j = (i + 1);
            while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(j <= Microsoft.SmallBasic.Library.Array.GetItemCount(average))) {
                // Strict less-than means equal averages are left in place and not swapped.
                if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(average, i) < Microsoft.SmallBasic.Library.Primitive.GetArrayValue(average, j))) {
                    // Example: for i = 1 the first swap happens at j = 3, where 66.75 < 67.25.
                    // Later, j = 4 and j = 7 bring 76.25 and then 81.25 to index 1.
                    temp = Microsoft.SmallBasic.Library.Primitive.GetArrayValue(average, i);
                    average = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(average, j), average, i);
                    average = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(temp, average, j);
                }
                j = (j + 1);
            }
            i = (i + 1);
        }
        // Only average is reordered. pelajar stays as it was, and this list prints bare values
        // without student numbers. With the given data it reads 81.25, 76.25, 69.75, 67.25, 66.75,
        // 66.25, 61.
        Microsoft.SmallBasic.Library.TextWindow.WriteLine("Average mark after descending order");
        x = 1;
        while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(x <= 7)) {
            Microsoft.SmallBasic.Library.TextWindow.WriteLine(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(average, x));
            x = (x + 1);
        }
        temp1 = Microsoft.SmallBasic.Library.Primitive.GetArrayValue(name, i);
        name = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(name, j), name, i);
        name = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(temp1, name, j);
        temp2 = Microsoft.SmallBasic.Library.Primitive.GetArrayValue(age, i);
        age = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(age, j), age, i);
        age = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(temp2, age, j);
        // Waits for a key press when the text window is showing, so the output stays readable
        // before EndProgram runs.
        Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
    }
}
