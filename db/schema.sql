/* The program's database: every table, generator, procedure and view that the code names.
   Run with isql-fb on a new database (see tests/run.sh and start.sh). */
