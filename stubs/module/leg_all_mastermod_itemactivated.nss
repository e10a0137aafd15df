void main() { } // placeholder master script
